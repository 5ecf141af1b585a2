using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class mattextType
{
    private string charsetField;
    private string texttypeField;
    private string valueField;

    [XmlAttributeAttribute]
    public string charset
    {
        get => charsetField;
        set => charsetField = value;
    }

    [XmlAttributeAttribute]
    public string texttype
    {
        get => texttypeField;
        set => texttypeField = value;
    }

    [XmlTextAttribute]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
