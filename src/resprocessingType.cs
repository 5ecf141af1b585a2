using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class resprocessingType
{
    private outcomesType outcomesField;
    private respconditionType[] respconditionField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public outcomesType outcomes
    {
        get => outcomesField;
        set => outcomesField = value;
    }

    [XmlElementAttribute("respcondition", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public respconditionType[] respcondition
    {
        get => respconditionField;
        set => respconditionField = value;
    }
}
