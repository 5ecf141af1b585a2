using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class itemType
{
    private string durationField;
    private itemmetadataType itemmetadataField;
    private presentationType presentationField;
    private resprocessingType resprocessingField;
    private itemfeedbackType[] itemfeedbackField;
    private string identField;
    private string titleField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string duration
    {
        get => durationField;
        set => durationField = value;
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public itemmetadataType itemmetadata
    {
        get => itemmetadataField;
        set => itemmetadataField = value;
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public presentationType presentation
    {
        get => presentationField;
        set => presentationField = value;
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public resprocessingType resprocessing
    {
        get => resprocessingField;
        set => resprocessingField = value;
    }

    [XmlElementAttribute("itemfeedback", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public itemfeedbackType[] itemfeedback
    {
        get => itemfeedbackField;
        set => itemfeedbackField = value;
    }

    [XmlAttributeAttribute]
    public string ident
    {
        get => identField;
        set => identField = value;
    }

    [XmlAttributeAttribute]
    public string title
    {
        get => titleField;
        set => titleField = value;
    }
}
