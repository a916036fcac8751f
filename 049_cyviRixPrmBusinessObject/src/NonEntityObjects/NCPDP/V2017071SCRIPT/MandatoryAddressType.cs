namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class MandatoryAddressType : AddressType
    {
        public object AddressLine1 { get; set; }
        public object AddressLine2 { get; set; }
        public object City { get; set; }
        public object State { get; set; }
        public object ZipCode { get; set; }
    }
}
