/*
 * Extends AddressType with State and ZipCode typed as object, so any value the serializer can map
 * fits.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class MandatoryAddressType : AddressType
    {
        public object State { get; set; }
        public object ZipCode { get; set; }
    }
}
