/*
 * Pairs one date with a qualifier that says which kind of medication date it is.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("OtherMedicationDate_V10_6")]
    public partial class OtherMedicationDate
    {
        public DateType OtherMedicationDate1 { get; set; }
        public OtherMedicationDateQualifier OtherMedicationDateQualifier { get; set; }
    }
}
