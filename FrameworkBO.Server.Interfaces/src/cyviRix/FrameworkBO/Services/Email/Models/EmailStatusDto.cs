/*
 * Holds an address's e-mail status as read back: the status and its extension as strings, subject
 * and body extracts, the tracking Guid, a note, and who made the last change and when.
 */
using System;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailStatusDto
    {
        public string BodyExtract { get; set; }
        public string EmailAddress { get; set; }
        public Guid EmailTrackingUid { get; set; }
        public string LastModifiedByName { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string Note { get; set; }
        public string Status { get; set; }
        public string StatusExtension { get; set; }
        public string SubjectExtract { get; set; }
    }
}
