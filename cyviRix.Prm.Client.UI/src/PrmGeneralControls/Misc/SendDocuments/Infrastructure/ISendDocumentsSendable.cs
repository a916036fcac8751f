/*
 * Minimal sendable item: the recipient Guid and kind, a disclosure reason, a settable SendType and
 * a zip-save flag. It also offers methods to set a referral and reset disclosure audit data.
 */
using System;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    public interface ISendDocumentsSendable
    {
        Guid RecipientUid { get; }

        RecipientTypes RecipientType { get; }

        Guid DisclosureReasonUid { get; }

        void SetPatientReferralUid(Guid patientReferralUid);

        void ResetRecordDisclosureAuditData();

        SendType SendType { get; set; }

        bool IsSaveAsZipFile { get; }
    }
}
