/*
 * Holds an approval: case ID, authorization number, authorization period, appeal details, a note
 * and a PAProcessor. Null members are left out of the XML.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAApprovedDetail
    {
        public string PACaseID { get; set; }
        public string AuthorizationNumber { get; set; }
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod { get; set; }
        public PAAppeal Appeal { get; set; }
        public string PANote { get; set; }
        public PAProcessor PAProcessor { get; set; }
    }
}
