/*
 * Plain postal address holder with string fields only; persons, facilities, pharmacies,
 * organizations and benefits coordination all reuse it, and nothing here checks or formats the
 * values.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string StateProvince { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
    }
}
