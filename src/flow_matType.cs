using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class flow_matType
{
    private materialType materialField;
    private string classField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public materialType material
    {
        get => materialField;
        set => materialField = value;
    }

    [XmlAttributeAttribute]
    public string @class
    {
        get => classField;
        set => classField = value;
    }
}
