/*
 * Pairs one date with a qualifier saying which kind of medication date it is.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class OtherMedicationDate
    {
        public DateType OtherMedicationDate1 { get; set; }
        public OtherMedicationDateQualifier OtherMedicationDateQualifier { get; set; }
    }
}
