using System;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.DirectMail;

namespace cyviRix.Framework.DirectMail.Surescripts
{
    /// <summary>
    /// Carries the outcome of an outbound direct message to the disclosure audit the message was
    /// sent for (named in its control XML); the change is left in the transmission's context.
    /// </summary>
    public class RecordDisclosureAuditUpdater
    {
        public void UpdateStatusFromTransmissionOutboundRecord(TransmissionOutbound to, RecordDisclosureAudit.Statuss status)
        {
            if (to == null || string.IsNullOrEmpty(to.TransmissionControlXML))
            {
                return;
            }

            DirectMailMessage dm = DirectMailMessage.FromXmlString(to.TransmissionControlXML);
            Guid auditId = dm == null ? Guid.Empty : dm.Identifier.RecordDisclosureAuditUid;
            if (auditId == Guid.Empty)
            {
                return;
            }

            var rda = new RecordDisclosureAuditFactory(to.Context).FindFirst("RecordDisclosureAuditUid = {0}", auditId);
            if (rda != null)
            {
                rda.Status = status;
            }
        }
    }
}
