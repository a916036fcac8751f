/*
 * Holds one facility account's fields, the element type of NormalizedDomainAccountInfo.Facilities,
 * with Active and the failed-login count typed, timestamps as strings, and its own
 * Success/ResponseMessage pair.
 */
namespace FrameworkBO.Util.DirectMail.Normailized
{
    public class NormalizedFacilityAccountInfo
    {
        public string AcctCreatedAt { get; set; }
        public string AcctModifiedAt { get; set; }
        public bool Active { get; set; }
        public string AlternativeAddress { get; set; }
        public string DirectAccts { get; set; }
        public string FacilityAcctDescription { get; set; }
        public string FacilitySubdomain { get; set; }
        public string FacilityUsername { get; set; }
        public string LastLoginAttemptAt { get; set; }
        public string LastSuccessfulLoginAt { get; set; }
        /// <summary>
        /// Left unset it stays 0, which reads the same as no failed attempts.
        /// </summary>
        public int NumberOfFailedLoginAttampts { get; set; }
        public string PasswordSetAt { get; set; }
        public string ResponseMessage { get; set; }
        public bool Success { get; set; }
    }
}
