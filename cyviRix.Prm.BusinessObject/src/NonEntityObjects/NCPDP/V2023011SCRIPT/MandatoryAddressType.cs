/*
 * Address parts typed as object with no XML attributes, so each is written as an element named
 * after its property, in declaration order.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class MandatoryAddressType
    {
        public object AddressLine1 { get; set; }
        public object AddressLine2 { get; set; }
        public object City { get; set; }
        public object State { get; set; }
        public object ZipCode { get; set; }
    }
}
