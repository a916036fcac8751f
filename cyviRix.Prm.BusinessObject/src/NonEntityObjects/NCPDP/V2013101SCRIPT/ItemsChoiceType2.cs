/*
 * Names the medication element a choice holds; MedicationDispensed is the default value 0, and the
 * XML type name carries a version suffix.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ItemsChoiceType2_V2013101")]
    public enum ItemsChoiceType2
    {
        MedicationDispensed,
        MedicationDispensedAdministered,
        MedicationPrescribed,
    }
}
