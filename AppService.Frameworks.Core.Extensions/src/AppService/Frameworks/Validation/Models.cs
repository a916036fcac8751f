/*
 * Data of an audit entry: its type, changes and message as text, and the patient it concerns.
 */
using System;

namespace AppService.Frameworks.Validation
{
    public partial class AuditEntryDto
    {
        public string AuditType { get; set; }
        public string Changes { get; set; }
        public string Message { get; set; }
        public Guid PatientUid { get; set; }
    }
}
