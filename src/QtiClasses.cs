namespace Utilities.Courses.Qti12Sakai;

using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class render_choiceType
{

    private response_labelType[] response_labelField;

    private string shuffleField;


    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("response_label", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public response_labelType[] response_label
    {
        get
        {
            return this.response_labelField;
        }
        set
        {
            this.response_labelField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string shuffle
    {
        get
        {
            return this.shuffleField;
        }
        set
        {
            this.shuffleField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class response_lidType
{

    private render_choiceType render_choiceField;

    private string identField;

    private string rcardinalityField;

    private string rtimingField;


    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public render_choiceType render_choice
    {
        get
        {
            return this.render_choiceField;
        }
        set
        {
            this.render_choiceField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ident
    {
        get
        {
            return this.identField;
        }
        set
        {
            this.identField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rcardinality
    {
        get
        {
            return this.rcardinalityField;
        }
        set
        {
            this.rcardinalityField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rtiming
    {
        get
        {
            return this.rtimingField;
        }
        set
        {
            this.rtimingField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class flowType
{

    private materialType[] materialField;

    private response_lidType response_lidField;

    private response_strType response_strField;

    private flowType flowField;

    private string classField;


    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("material", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public materialType[] material
    {
        get
        {
            return materialField;
        }
        set
        {
            materialField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public response_lidType response_lid
    {
        get
        {
            return this.response_lidField;
        }
        set
        {
            this.response_lidField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public response_strType response_str
    {
        get
        {
            return this.response_strField;
        }
        set
        {
            this.response_strField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public flowType flow
    {
        get
        {
            return this.flowField;
        }
        set
        {
            this.flowField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string @class
    {
        get
        {
            return this.classField;
        }
        set
        {
            this.classField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class presentationType
{

    private flowType flowField;

    private string labelField;


    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public flowType flow
    {
        get
        {
            return this.flowField;
        }
        set
        {
            this.flowField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string label
    {
        get
        {
            return this.labelField;
        }
        set
        {
            this.labelField = value;
        }
    }
}
