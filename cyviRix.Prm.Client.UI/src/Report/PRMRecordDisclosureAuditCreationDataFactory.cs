/*
 * Builds record-disclosure audit data stamped with the current user's name. It comes in three
 * forms: user only, a disclosure reason with a releasing user, or a reason Uid with a patient
 * referral.
 */
using System;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Report
{
    public class PRMRecordDisclosureAuditCreationDataFactory
    {
        public RecordDisclosureAuditCreationData Create()
        {
            return new RecordDisclosureAuditCreationData(
                PrmApplication.RuntimeContext.CurrentUserGuid,
                PrmApplication.ApplicationContext.CurrentUser.Name);
        }

        public RecordDisclosureAuditCreationData Create(DisclosureReasonData disclosureReasonData, Guid releasingUid)
        {
            // An empty releasingUid falls back to the current user; for example, passing
            // Guid.Empty records the logged-in user as releasing.
            return new RecordDisclosureAuditCreationData(
                disclosureReasonData,
                releasingUid == Guid.Empty ? PrmApplication.RuntimeContext.CurrentUserGuid : releasingUid,
                PrmApplication.ApplicationContext.CurrentUser.Name);
        }

        public RecordDisclosureAuditCreationData Create(Guid reasonUid, Guid patientReferralUid)
        {
            return new RecordDisclosureAuditCreationData(
                reasonUid,
                patientReferralUid,
                PrmApplication.RuntimeContext.CurrentUserGuid,
                PrmApplication.ApplicationContext.CurrentUser.Name);
        }
    }
}
