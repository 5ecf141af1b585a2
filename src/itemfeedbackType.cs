using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class itemfeedbackType
{
    private flow_matType flow_matField;
    private string identField;
    private string viewField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public flow_matType flow_mat
    {
        get => flow_matField;
        set => flow_matField = value;
    }

    [XmlAttributeAttribute]
    public string ident
    {
        get => identField;
        set => identField = value;
    }

    [XmlAttributeAttribute]
    public string view
    {
        get => viewField;
        set => viewField = value;
    }
}
