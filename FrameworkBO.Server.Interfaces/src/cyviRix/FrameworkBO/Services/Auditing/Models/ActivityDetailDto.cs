/*
 * Carries one telehealth activity: its optional time, its type, a position number, encounter and
 * participant references, and extra details.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.Auditing.Models
{
    public class ActivityDetailDto
    {
        public DateTime? ActivityTimestamp { get; set; }
        public string ActivityType { get; set; }
        public long AnchorPosition { get; set; }
        public string EncounterReferenceId { get; set; }
        public string ParticipantReferenceId { get; set; }
        /// <summary>
        /// The details start as an empty dictionary, so entries can be added without a null check.
        /// </summary>
        public Dictionary<string, string> AdditionalDetails { get; set; } = new Dictionary<string, string>();
    }
}
