/*
 * Holds one account entry of a listing with every field as a string, including flags, counts and
 * timestamps, so readers convert them themselves.
 */
namespace FrameworkBO.Util.DirectMail.Normailized
{
    public class ListAcctAccounts
    {
        public string active { get; set; }
        public string alternativeAddress { get; set; }
        public string createdAt { get; set; }
        public string description { get; set; }
        public string directAddresses { get; set; }
        /// <summary>
        /// Text here, while NormalizedFacilityAccountInfo keeps this count as an int.
        /// </summary>
        public string failedLoginAttempts { get; set; }
        public string lastAttempt { get; set; }
        public string lastLogin { get; set; }
        public string modifiedAt { get; set; }
        public string passwordSetAt { get; set; }
        public string subDomain { get; set; }
        public string type { get; set; }
        public string username { get; set; }
    }
}
