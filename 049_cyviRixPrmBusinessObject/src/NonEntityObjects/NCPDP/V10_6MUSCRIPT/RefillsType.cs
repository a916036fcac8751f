namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class RefillsType
    {
        public object Qualifier { get; set; }
        public object Value { get; set; }
    }
}
