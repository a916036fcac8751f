/*
 * Pairs an effective date and an expiration date, each a DateType that may be null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class DateGroupWithEffectiveExpiredDate
    {
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
    }
}
