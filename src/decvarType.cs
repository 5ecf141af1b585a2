using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class decvarType
{
    private float defaultvalField;
    private float maxvalueField;
    private float minvalueField;
    private string varnameField;
    private string vartypeField;
    private string valueField;

    [XmlAttributeAttribute]
    public float defaultval
    {
        get => defaultvalField;
        set => defaultvalField = value;
    }

    [XmlAttributeAttribute]
    public float maxvalue
    {
        get => maxvalueField;
        set => maxvalueField = value;
    }

    [XmlAttributeAttribute]
    public float minvalue
    {
        get => minvalueField;
        set => minvalueField = value;
    }

    [XmlAttributeAttribute]
    public string varname
    {
        get => varnameField;
        set => varnameField = value;
    }

    [XmlAttributeAttribute]
    public string vartype
    {
        get => vartypeField;
        set => vartypeField = value;
    }

    [XmlTextAttribute]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
