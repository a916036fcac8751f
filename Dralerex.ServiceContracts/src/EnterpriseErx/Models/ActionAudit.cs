/*
 * Record of one audited action within a session: its kind, message, time with offset, and the
 * external identifier of the record it concerns.
 */
using System;
using RequiredAttribute = System.ComponentModel.DataAnnotations.RequiredAttribute;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class ActionAudit
    {
        public long ID { get; set; }
        public long SessionID { get; set; }
        public ActionAuditType Type { get; set; }
        public string Message { get; set; }
        public DateTimeOffset DateTime { get; set; }
        public string RecordExternalID { get; set; }
    }
}
