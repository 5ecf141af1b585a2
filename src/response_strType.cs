using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class response_strType
{
    private render_finType render_finField;
    private render_fibType render_fibField;
    private string identField;
    private string rcardinalityField;
    private string rtimingField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public render_finType render_fin
    {
        get => render_finField;
        set => render_finField = value;
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public render_fibType render_fib
    {
        get => render_fibField;
        set => render_fibField = value;
    }

    [XmlAttributeAttribute]
    public string ident
    {
        get => identField;
        set => identField = value;
    }

    [XmlAttributeAttribute]
    public string rcardinality
    {
        get => rcardinalityField;
        set => rcardinalityField = value;
    }

    [XmlAttributeAttribute]
    public string rtiming
    {
        get => rtimingField;
        set => rtimingField = value;
    }
}
