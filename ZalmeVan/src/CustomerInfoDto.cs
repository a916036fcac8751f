/*
 * Declares three plain data carriers for customer location, last-sync times and database counts;
 * they hold no logic.
 */
using System;
using System.Collections.Generic;

namespace ZalmeVan
{
    public class CustomerInfoDto
    {
        public string CustomerId { get; set; }
        public string SqlServer { get; set; }
        public string DatabaseName { get; set; }
    }

    public class CustomerLastSyncDto
    {
        public DateTime? LastSyncDateTime { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a dictionary.
        /// </summary>
        public IDictionary<string, DateTime> TableLastSyncDateTimes { get; set; }
    }

    public class DatabaseCountsDto
    {
        public int PatientCount { get; set; }
        public int ProviderCount { get; set; }
    }
}
