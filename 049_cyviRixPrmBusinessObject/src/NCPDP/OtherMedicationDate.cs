namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class OtherMedicationDate
    {
        public object OtherMedicationDate1 { get; set; }
        public OtherMedicationDateQualifier OtherMedicationDateQualifier { get; set; }
    }
}
