/*
 * Holds a start date and an end date as two independent DateType values.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class DateRange
    {
        public DateType StartDate { get; set; }
        public DateType EndDate { get; set; }
    }
}
