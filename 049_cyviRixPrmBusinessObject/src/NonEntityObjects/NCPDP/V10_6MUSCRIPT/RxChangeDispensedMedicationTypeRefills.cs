namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class RxChangeDispensedMedicationTypeRefills
    {
        public object Qualifier { get; set; }
        public object Value { get; set; }
    }
}
