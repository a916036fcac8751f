namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class NumericType
    {
        public object Item { get; set; }
    }
}
