/*
 * Holds one domain account's status, with Active and the failed-login count typed, timestamps as
 * text, a Success/ResponseMessage result pair and the account's facility entries.
 */
using System.Collections.Generic;

namespace FrameworkBO.Util.DirectMail.Normailized
{
    public class NormalizedDomainAccountInfo
    {
        public string AcctCreatedAt { get; set; }
        public string AcctModifiedAt { get; set; }
        public bool Active { get; set; }
        public string AlternativeAddress { get; set; }
        public string Description { get; set; }
        public string LastLoginAttemptAt { get; set; }
        public string LastSuccessfulLoginAt { get; set; }
        public string Name { get; set; }
        public int NumberOfFailedLoginAttampts { get; set; }
        public string ResponseMessage { get; set; }
        public bool Success { get; set; }
        /// <summary>
        /// Get-only and created empty with the object, so it is never null; callers add to it
        /// instead of assigning a list.
        /// </summary>
        public List<NormalizedFacilityAccountInfo> Facilities { get; } = new List<NormalizedFacilityAccountInfo>();
    }
}
