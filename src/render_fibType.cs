using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class render_fibType
{
    private string charsetField;
    private sbyte columnsField;
    private bool columnsFieldSpecified;
    private string encodingField;
    private string fibtypeField;
    private string promptField;
    private sbyte rowsField;
    private bool rowsFieldSpecified;
    private string valueField;

    [XmlAttributeAttribute]
    public string charset
    {
        get => charsetField;
        set => charsetField = value;
    }

    [XmlAttributeAttribute]
    public sbyte columns
    {
        get => columnsField;
        set => columnsField = value;
    }

    [XmlIgnoreAttribute]
    public bool columnsSpecified
    {
        get => columnsFieldSpecified;
        set => columnsFieldSpecified = value;
    }

    [XmlAttributeAttribute]
    public string encoding
    {
        get => encodingField;
        set => encodingField = value;
    }

    [XmlAttributeAttribute]
    public string fibtype
    {
        get => fibtypeField;
        set => fibtypeField = value;
    }

    [XmlAttributeAttribute]
    public string prompt
    {
        get => promptField;
        set => promptField = value;
    }

    [XmlAttributeAttribute]
    public sbyte rows
    {
        get => rowsField;
        set => rowsField = value;
    }

    [XmlIgnoreAttribute]
    public bool rowsSpecified
    {
        get => rowsFieldSpecified;
        set => rowsFieldSpecified = value;
    }

    [XmlTextAttribute]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
