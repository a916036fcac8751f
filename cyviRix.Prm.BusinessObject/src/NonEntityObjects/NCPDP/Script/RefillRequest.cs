/*
 * Defines a subclass of RxRenewalRequest that only calls the base constructor.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RefillRequest : RxRenewalRequest
    {
        public RefillRequest()
            : base()
        {
        }
    }
}
