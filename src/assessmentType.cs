using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class assessmentType
{
    private sectionType sectionField;
    private string identField;
    private string titleField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sectionType section
    {
        get => sectionField;
        set => sectionField = value;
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
