/*
 * Holds a start and end date and derives the elapsed time, full calendar months and full years
 * between them.
 */
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared
{
    public class DateRange
    {
        public DateRange(DateTime startDate, DateTime endDate)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
        }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public TimeSpan TimeSpan
        {
            get { return EndDate - StartDate; }
        }
        public int TotalFullMonths
        {
            get
            {
                // Counts month boundaries crossed, then subtracts one if the end day falls before
                // the start day. An end on the last day of its month still counts as full: Jan 31
                // to Feb 28 gives 1, while Jan 15 to Mar 10 gives 2 - 1 = 1.
                var totalFullMonths = EndDate.Year * 12 + EndDate.Month - (StartDate.Year * 12 + StartDate.Month);
                if (EndDate.Day < StartDate.Day && EndDate.Day != DateTime.DaysInMonth(EndDate.Year, EndDate.Month))
                    totalFullMonths -= 1;
                return totalFullMonths;
            }
        }
        public int TotalFullYears
        {
            get
            {
                // The year difference is an upper bound, reduced by one when the end falls before
                // that year's anniversary: 2020-06-15 to 2023-03-01 gives 3, then 2.
                var totalFullYears = EndDate.Year - StartDate.Year;
                if (totalFullYears == 0) //Range less than a year
                    return 0;

                var anniversaryDate = EndDate - StartDate.AddYears(totalFullYears);
                if (anniversaryDate.Days < 0)
                    totalFullYears -= 1;
                return totalFullYears;
            }
        }
    }
}
