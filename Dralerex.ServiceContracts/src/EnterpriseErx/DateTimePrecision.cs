/*
 * How precise a date or time is; values 6 to 8 are approximate forms of 1 to 3.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum DateTimePrecision : byte
    {
        CompleteDate = 1,
        MonthAndYear = 2,
        YearOnly = 3,
        DateAndTime = 4,
        Time = 5,
        ApproximateCompleteDate = 6,
        ApproximateMonthAndYear = 7,
        ApproximateYearOnly = 8
    }
}
