/*
 * Start and end dates, each a DateType; nothing here checks their order.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class DateRange
    {
        public DateType StartDate { get; set; }
        public DateType EndDate { get; set; }
    }
}
