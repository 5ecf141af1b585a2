using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class response_labelType
{
    private materialType materialField;
    private string identField;
    private string rareaField;
    private string rrangeField;
    private string rshuffleField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public materialType material
    {
        get => materialField;
        set => materialField = value;
    }

    [XmlAttributeAttribute]
    public string ident
    {
        get => identField;
        set => identField = value;
    }

    [XmlAttributeAttribute]
    public string rarea
    {
        get => rareaField;
        set => rareaField = value;
    }

    [XmlAttributeAttribute]
    public string rrange
    {
        get => rrangeField;
        set => rrangeField = value;
    }

    [XmlAttributeAttribute]
    public string rshuffle
    {
        get => rshuffleField;
        set => rshuffleField = value;
    }
}
