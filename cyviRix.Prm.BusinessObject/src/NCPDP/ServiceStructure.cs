/*
 * Pairs an agency of service with a service type, both from V2017071SCRIPT, not this namespace's
 * ServiceType class.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class ServiceStructure
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.AgencyOfServiceType AgencyOfService { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.ServiceType ServiceType { get; set; }
    }
}
