/*
 * Adds nothing to QualifiedCode; the XmlType attribute only renames the XML type to
 * ProductCode_V2018071.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ProductCode_V2018071")]
    public class ProductCode : QualifiedCode
    {
    }
}
