/*
 * Byte-backed precision levels 0 to 7; Approximate members 5 to 7 pair with CompleteDate,
 * MonthAndYear and YearOnly (1 to 3).
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum DateTimePrecision : byte
    {
        DateAndTime = 0,
        CompleteDate = 1,
        MonthAndYear = 2,
        YearOnly = 3,
        Time = 4,
        ApproximateCompleteDate = 5,
        ApproximateMonthAndYear = 6,
        ApproximateYearOnly = 7
    }
}
