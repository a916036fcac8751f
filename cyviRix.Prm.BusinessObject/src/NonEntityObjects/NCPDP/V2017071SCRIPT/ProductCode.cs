/*
 * Reuses QualifiedCode's members under a distinct XML type name, so it does not clash with any
 * other class named ProductCode.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ProductCode_V2017071")]
    public class ProductCode : QualifiedCode
    {
    }
}
