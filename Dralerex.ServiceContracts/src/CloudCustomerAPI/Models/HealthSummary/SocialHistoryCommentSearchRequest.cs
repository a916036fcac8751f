using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Social History Comment Search Request
    /// </summary>
    public class SocialHistoryCommentSearchRequest
    {
        /// <summary>
        /// required (PatientID)
        /// </summary>
        [Required]
        public string PatientId { get; set; }

        /// <summary>
        /// required (Category)
        /// </summary>
        public SocialHistoryCategory Category { get; set; }
    }
}
