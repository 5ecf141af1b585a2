using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class setvarType
{
    private string actionField;
    private string varnameField;
    private float valueField;

    [XmlAttributeAttribute]
    public string action
    {
        get => actionField;
        set => actionField = value;
    }

    [XmlAttributeAttribute]
    public string varname
    {
        get => varnameField;
        set => varnameField = value;
    }

    [XmlTextAttribute]
    public float Value
    {
        get => valueField;
        set => valueField = value;
    }
}
