/*
 * Generates documents from templates for one visit, optionally sends them to the patient, and
 * saves the object context only when that flow succeeds. Generate opens a context and calls
 * ShowGeneratedDocument, which stores the save-only flag and attachment group uids in fields.
 * SendDocument reads those fields, so it must run after generation. If generation fails, sending
 * is required but fails, or the send options are declined, SaveChanges is never called before the
 * context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using static cyviRix.Prm.BusinessObject.ViewFindFormattingModelCDA;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.FNC
{

    public class GenerateFromTemplateAndSendDocuments
    {
        /// <summary>
        /// Null until ShowGeneratedDocument succeeds; SendDocument calls Any on it, so it must only
        /// run after generation.
        /// </summary>
        private IList<Guid> relAttachmentGroupUids;
        private bool saveOnly;
        readonly GenerateDocumentData generateDocumentData;

        public GenerateFromTemplateAndSendDocuments(GenerateDocumentData generateDocumentData)
        {
            this.generateDocumentData = generateDocumentData;
        }

        public void Generate(NeoDate startDate, NeoDate endDate)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (!ShowGeneratedDocument(objectContext, startDate, endDate))
                {
                    return;
                }
                // Short-circuit: when sending isn't required, SendDocument is skipped and the
                // changes are saved directly; otherwise they are saved only if the send returns
                // true.
                if (!SendDocumentRequired() || SendDocument(objectContext))
                {
                    objectContext.SaveChanges(true, 30, null, null);
                }
            }
        }

        private bool ShowGeneratedDocument(ObjectContext objectContext, NeoDate startDate, NeoDate endDate)
        {
            // Generation targets exactly one visit, wrapped in a list for the generator call.
            List<Guid> visitUids = new List<Guid>() { generateDocumentData.VisitUid };
            var results =
                FormGenerateFromTemplate.GenerateFromTemplate(objectContext, generateDocumentData.Templates,
                    "Visit", visitUids, SystemGuid.AttachmentTypeGeneratedDocument,
                    Guid.Empty, Guid.Empty, startDate, endDate, "Print");

            // A failed or ungenerated result returns false, so Generate exits without sending or
            // saving.
            if (!results.IsGenerated)
            {
                return false;
            }
            saveOnly = results.IsSaveOnly;
            relAttachmentGroupUids = results.RelAttachmentGroupUids;

            return true;
        }

        private bool SendDocument(ObjectContext objectContext)
        {
            // With no generated attachment groups there is nothing to send; returning false also
            // prevents the save.
            if (!relAttachmentGroupUids.Any())
            {
                return false;
            }
            // An empty patient uid leaves no recipient, so the send is abandoned and nothing is
            // saved.
            if (generateDocumentData.PatientUid == Guid.Empty)
            {
                return false;
            }

            using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
            {
                // The service is created inside the factory's using block and is only used before
                // the factory is disposed.
                ISendAttachmentDocumentsService service = factory.CreateService(null, true, objectContext, true);
                RecordDisclosureAuditCreationData recordEntityData =
                    new PRMRecordDisclosureAuditCreationData(SystemGuid.ListDisclosureReasonReleasedToPatient, Guid.Empty);

                ISendDocumentsSendable sendable = service.CreateSendable(generateDocumentData.PatientUid, recordEntityData,
                    Guid.Empty, RecipientTypes.Patient, false, "", "", null);
                // If GetSendOptions returns false, the method stops before sending and Generate
                // skips the save.
                if (!service.GetSendOptions(sendable, "Generate From Template", false)) return false;

                if (service.SendDocuments(sendable, relAttachmentGroupUids)) return true;

                MessageBox.Show("Send Document Error ", service.LastError);

                return false;
            }
        }

        private bool SendDocumentRequired()
        {
            // Example: SendDocumentOnOk true but save-only chosen during generation gives false,
            // so documents are saved without sending.
            return !saveOnly && generateDocumentData.SendDocumentOnOk;
        }

        /// <summary>
        /// Input for the generator: the visit to generate for, its templates, the patient to send
        /// to, and whether to send after generating.
        /// </summary>
        public class GenerateDocumentData
        {
            public Guid PatientUid { get; set; }
            public bool SendDocumentOnOk { get; set; }
            public List<FormattingModelCDA> Templates { get; set; }
            public Guid VisitUid { get; set; }
        }
    }
}
