using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class varequalType
{
    private string caseField;
    private string respidentField;
    private string valueField;

    [XmlAttributeAttribute]
    public string @case
    {
        get => caseField;
        set => caseField = value;
    }

    [XmlAttributeAttribute]
    public string respident
    {
        get => respidentField;
        set => respidentField = value;
    }

    [XmlTextAttribute]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
