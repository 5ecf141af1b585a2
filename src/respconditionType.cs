using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class respconditionType
{
    private conditionvarType conditionvarField;
    private setvarType setvarField;
    private displayfeedbackType displayfeedbackField;
    private string continueField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public conditionvarType conditionvar
    {
        get => conditionvarField;
        set => conditionvarField = value;
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public setvarType setvar
    {
        get => setvarField;
        set => setvarField = value;
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public displayfeedbackType displayfeedback
    {
        get => displayfeedbackField;
        set => displayfeedbackField = value;
    }

    [XmlAttributeAttribute]
    public string @continue
    {
        get => continueField;
        set => continueField = value;
    }
}
