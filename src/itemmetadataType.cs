using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Utilities.Courses.Qti12Sakai;

[System.Serializable()]
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class itemmetadataType
{
    private qtimetadatafieldType[] qtimetadataField;

    [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItemAttribute("qtimetadatafield", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public qtimetadatafieldType[] qtimetadata
    {
        get => qtimetadataField;
        set => qtimetadataField = value;
    }
}
