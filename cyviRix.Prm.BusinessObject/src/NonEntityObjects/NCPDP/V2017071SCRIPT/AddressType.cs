/*
 * Holds a postal address as six plain strings; nothing here checks, trims or formats them before
 * they are used.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class AddressType
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Kept as the text received, with no code list applied.
        /// </summary>
        public string CountryCode { get; set; }
        public string PostalCode { get; set; }
        public string StateProvince { get; set; }
    }
}
