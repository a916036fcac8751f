/*
 * Names EffectiveDate or ExpirationDate; IncludeInSchema=false keeps this enum out of generated
 * XML schemas.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT", IncludeInSchema = false)]
    public enum ItemsChoiceType5
    {
        EffectiveDate,
        ExpirationDate,
    }
}
