/*
 * Effective and expiration dates, each a DateType, plus optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DateGroupWithEffectiveExpiredDate
    {
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public Extension[] Extension { get; set; }
    }
}
