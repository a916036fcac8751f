/*
 * Drives a mobile screen showing patient marketing detail for one batch process. It listens for
 * two events from the bridge: one opens a patient's demographics window over the host form, and
 * the other writes an audit record when sent notifications are reported. The title carries the
 * batch process name once an identifier is set.
 */
using System;
using cyviRix.Framework.Audit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    [Mobile("batchProcessPatientMarketingDetail", "Batch Process Patient Marketing Detail", true)]
    public class MobileBatchProcessPatientMarketingDetail : MobileBatchProcessBase
    {
        public MobileBatchProcessPatientMarketingDetail()
            : base(false)
        {
        }

        class PatientIdentification
        {
            public Guid PatientUid { get; set; }
        }

        public override string Title
        {
            get
            {
                if (BatchProcessIdentifier == null)
                {
                    return "Batch Process Patient Marketing Detail";
                }
                return "Batch Process Patient Marketing Detail for " + BatchProcessIdentifier.Name;
            }
        }

        protected override void AddBridgeEventListeners()
        {
            // The event names are the strings the page side fires, and each payload arrives typed
            // as PatientIdentification or NotificationsSentData.
            Bridge.AddScopedEventListener<PatientIdentification>("show-patient-demographics", ShowPatient);
            Bridge.AddScopedEventListener<NotificationsSentData>("notifications-sent", NotificationsSent);
        }

        void ShowPatient(PatientIdentification id)
        {
            // HostForm is cast to a WinForms Form so it can own the demographics window that
            // opens.
            MainMenu.OpenPatientDemographics((System.Windows.Forms.Form)HostForm, id.PatientUid);

        }

        class NotificationsSentData
        {
            public Guid Id { get; set; }
            public Int32 EmailAddressCount { get; set; }
            public Int32 TelephoneNumberCount { get; set; }
        }

        private void NotificationsSent(NotificationsSentData nsd)
        {
            using (ObjectContext objCtx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The batch process is reloaded by the id in the payload; an unknown id returns
                // before anything is audited.
                BatchProcess bp = BatchProcess.LoadBatchProcessAndType(objCtx, nsd.Id);

                if (bp == null)
                {
                    return;
                }

                Guid userUid = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid;

                var auditMessage = string.Format(@"Notifications Sent for BatchProcess {0} EmailAddressCount {1} TelephoneNumberCount {2} BatchProcessUid: {3}", bp.Name,
                    nsd.EmailAddressCount, nsd.TelephoneNumberCount, nsd.Id);

                // The batch process name and uid appear only in the message text; the call passes
                // Guid.Empty and nulls for its other arguments.
                cyviRix.Framework.Audit.Auditing.WriteAuditWithChangesAndTable(auditMessage, "batchprocess", Guid.Empty, null,
                    null, userUid);
            }
        }
    }
}
