/*
 * Holds a free-text social history comment for a patient under a required category; the creation
 * and last-update timestamps are marked read-only.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class SocialHistoryComment
    {
        public string SocialHistoryCommentID { get; set; }
        [Required]
        public string PatientID { get; set; }
        [Required]
        public SocialHistoryCategory Category { get; set; }
        public string Comment { get; set; }
        [ReadOnly(true)]
        public DateTimeOffset DateCreated { get; set; }
        [ReadOnly(true)]
        public DateTimeOffset LastUpdated { get; set; }
    }
}
