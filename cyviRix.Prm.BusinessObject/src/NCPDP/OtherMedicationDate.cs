/*
 * Pairs one date with a qualifier that names what kind of date it is.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class OtherMedicationDate
    {
        public DateType OtherMedicationDate1 { get; set; }
        public OtherMedicationDateQualifier OtherMedicationDateQualifier { get; set; }
    }
}
