namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class Quantity
    {
        public object CodeListQualifier { get; set; }
        public object QuantityUnitOfMeasure { get; set; }
        public string Value { get; set; }
    }
}
