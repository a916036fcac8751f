/*
 * A start date and an end date, each a DateType carrying its own Date-or-DateTime choice.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public class DateRange
    {
        public DateType StartDate { get; set; }
        public DateType EndDate { get; set; }
    }
}
