using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class displayfeedbackType
{
    private string feedbacktypeField;
    private string linkrefidField;
    private string valueField;

    [XmlAttributeAttribute]
    public string feedbacktype
    {
        get => feedbacktypeField;
        set => feedbacktypeField = value;
    }

    [XmlAttributeAttribute]
    public string linkrefid
    {
        get => linkrefidField;
        set => linkrefidField = value;
    }

    [XmlTextAttribute]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
