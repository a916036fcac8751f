/*
 * Handles the "documentsAndReports" bridge event. It reads OpenDocumentsAndReportsArgs from the
 * event's "Data" token and, based on DocumentReportType, sends the host PrmForm and the patient id
 * to one of six private openers. Some openers check access rights first. The advanced directive
 * opener looks up the patient's most recently modified matching attachment group, and the complete
 * chart opener acts only when a print id is supplied. Nothing happens when the host is not a
 * PrmForm or the payload is missing, and an unknown type throws DeveloperException.
 */
using System;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.Report;
using JsBridge.Models;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("documentsAndReports")]
    public class OpenDocumentsAndReports : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            var form = hostForm as PrmForm;
            JToken value;
            if (form != null && data.Data.TryGetValue("Data", out value))
            {
                var args = value.ToObject<OpenDocumentsAndReportsArgs>();
                switch (args.DocumentReportType)
                {
                    case DocumentsAndReportsTypeEnum.PatientDocuments:
                        OpenDocumentManagement(form, args.PatientId);
                        break;
                    case DocumentsAndReportsTypeEnum.GenerateDocuments:
                        OpenGenerateDocuments(form, args.PatientId);
                        break;
                    case DocumentsAndReportsTypeEnum.CompleteChart:
                        OpenCompleteChart(form, args.PatientId, args.CustomNotePrintId);
                        break;
                    case DocumentsAndReportsTypeEnum.AdvancedDirective:
                        OpenAdvancedDirective(form, args.PatientId);
                        break;
                    case DocumentsAndReportsTypeEnum.PatientReports:
                        OpenPatientReports(form, args.PatientId);
                        break;
                    case DocumentsAndReportsTypeEnum.PatientRecordDisclosureHx:
                        OpenPatientRecordDisclosureHx(form, args.PatientId);
                        break;
                    // A new enum member needs a case here, or the event throws.
                    default:
                        throw new DeveloperException($"documentsAndReports Document Report Type {args.DocumentReportType} is not implemented");
                }
            }
        }

        /// <summary>
        /// Opens the patient document list after the "documentmanagement" check, which receives the
        /// parent form.
        /// </summary>
        private void OpenDocumentManagement(PrmForm parentForm, Guid patientId)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(parentForm, "documentmanagement"))
            {
                return;
            }
            ControlDocumentManagementFilter.PatientDocuments(parentForm, patientId);
        }

        /// <summary>
        /// Requires both "ClinicalInformation" and "FNC" access, checked in that order with a null
        /// form, so failing the first check skips the second.
        /// </summary>
        private void OpenGenerateDocuments(PrmForm parentForm, Guid patientId)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation"))
            {
                return;
            }

            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "FNC"))
            {
                return;
            }

            // The two trailing ids are Guid.Empty, so the patient id is the only real id passed to
            // the generator.
            ControlGeneratePatientDocument.GenerateDocument(parentForm, patientId, Guid.Empty, Guid.Empty);
        }

        /// <summary>
        /// Opens the attachment viewer for advanced directives. It uses the patient's newest
        /// advanced directive group if one exists, and otherwise opens in patient context.
        /// </summary>
        private void OpenAdvancedDirective(PrmForm parentForm, Guid patientId)
        {
            FormAsync formAsync = null;

            var patientAdvancedDirectiveRelAttachmentGroupUId = Guid.Empty;
            // The object context is disposed once the group id is known, before any viewer is
            // started.
            using (var objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var personRelAttachmentGroups = new RelAttachmentGroupFactory(objContext).Find("PersonUid={0}", patientId);
                // Sorting newest first makes the first match the most recently modified group; for
                // example, if two groups match, the later-modified one wins.
                personRelAttachmentGroups.Sort("LastModifiedDate", Neo.Core.SortDirection.Descending);
                foreach (var s in personRelAttachmentGroups)
                {
                    if (s.AttachmentGroup.AttachmentTypeUid == SystemGuid.AttachmentTypeAdvancedDirective)
                    {
                        patientAdvancedDirectiveRelAttachmentGroupUId = s.RelAttachmentGroupUid;
                        break;
                    }
                }
            }

            // Guid.Empty here means that no advanced directive group was found for this patient.
            if (patientAdvancedDirectiveRelAttachmentGroupUId == Guid.Empty)
            {
                // In patient context the viewer loads by patient id and is given the advanced
                // directive attachment type.
                formAsync = PrmForm.StartThreadedFormAsync(typeof(ControlAttachmentViewer), UDFAttachmentGroup.AttachmentContextTypes.Patient, patientId, false, true, SystemGuid.AttachmentTypeAdvancedDirective, false);
            }
            else
            {
                // For an existing group the viewer loads by RelAttachmentGroup id instead, and the
                // flag values differ from the patient-context call.
                formAsync = PrmForm.StartThreadedFormAsync(typeof(ControlAttachmentViewer), ControlAttachmentViewer.LoadUidType.RelAttachmentGroup, patientAdvancedDirectiveRelAttachmentGroupUId, false, false, SystemGuid.AttachmentTypeAdvancedDirective, true);
            }
        }

        private void OpenPatientReports(PrmForm parentForm, Guid patientId)
        {
            MainMenu.PatientReports(parentForm, patientId);
        }

        private void OpenPatientRecordDisclosureHx(PrmForm parentForm, Guid patientId)
        {
            MainMenu.ViewReportPatientRecordDisclosureHistory(parentForm, patientId);
        }

        /// <summary>
        /// Starts FormCompleteChartPrint by type name with the print id, the patient id and an
        /// empty provider id; a null customNotePrintId opens nothing.
        /// </summary>
        private void OpenCompleteChart(PrmForm parentForm, Guid patientId, Guid? customNotePrintId)
        {
            if (customNotePrintId.HasValue)
            {
                var providerId = Guid.Empty;
                PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.FormCompleteChartPrint", new object[] { customNotePrintId.Value, patientId, providerId });
            }
        }

        public override void Dispose()
        {
            
        }
    }
}
