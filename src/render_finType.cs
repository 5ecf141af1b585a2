using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class render_finType
{
    private sbyte columnsField;
    private bool columnsFieldSpecified;
    private string fintypeField;
    private string promptField;
    private sbyte rowsField;
    private bool rowsFieldSpecified;
    private string valueField;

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
    public string fintype
    {
        get => fintypeField;
        set => fintypeField = value;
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
