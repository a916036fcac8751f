/*
 * Describes the limits of a granted authorization; days supply, cycles and refills are strings,
 * leaving numeric parsing to the caller.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxPAAuthorizationDetail
    {
        public string DaysSupply { get; set; }
        public string NumberOfCycles { get; set; }
        public string NumberOfRefills { get; set; }
        public string PANote { get; set; }
        public string PharmacyType { get; set; }
        public RxCode Quantity { get; set; }

        public string[][] Extension { get; set; }
    }
}
