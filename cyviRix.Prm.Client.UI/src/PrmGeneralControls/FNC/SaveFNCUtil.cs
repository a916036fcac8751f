/*
 * Runs the steps that follow saving or closing a visit note: saving it under an audit description,
 * and creating and sending lab orders. Later steps print prescriptions and consent forms, report
 * prescription dispositions, approve and sign generated attachments, apply clinical decision
 * support rules and generate letters. Summary documents for recipient providers pass through three
 * stages in a fixed order. CollectSummaryRecipientProviderOptions creates a sendable per recipient
 * and stores it in BlackBoxTag. GenrateSummaryDocumentReports builds attachment groups for
 * recipients not marked Cancel, and SendSummaryDocumentReports sends those groups with the stored
 * sendable. PostCloseNote drives the whole sequence and reads the user's choices from the checkout
 * control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using cyviRix.Framework.Configuration;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.FrameworkBO.WebServices;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.Kdb;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;
using cyviRix.Prm.Client.UI.Report;
using log4net;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Holds the visit note, its form and its contexts for one close. PostCloseNote stores the
    /// child context and checkout control in fields and sets continueClosing, which callers read
    /// through ContinueClosing afterwards.
    /// </summary>
    public class SaveFNCUtil
    {
        protected cyviRix.Prm.Client.UI.BaseControls.PrmForm parentForm;
        /// <summary>
        /// The note being saved or closed; every instance method reads its visit, patient, object
        /// context and ReadOnly flag.
        /// </summary>
        protected VisitNote visitNote;
        protected FNCUtilities fncUtilities;
        /// <summary>
        /// Optional; when it is not null, its tree is reloaded after the user cancels closing
        /// because new rules were applied.
        /// </summary>
        protected ControlHMRule controlHMRule;
        protected ObjectContext parentContext;
        /// <summary>
        /// Set by PostCloseNote, not by the constructor, so it is null until a close has started.
        /// </summary>
        protected ControlVisitCheckout visitCheckoutControl;
        /// <summary>
        /// Context passed to PostCloseNote; pending changes are saved near the end of the close,
        /// after documents and approvals are added to it.
        /// </summary>
        protected ObjectContext childContext;
        /// <summary>
        /// Set to true when any visit procedure had unsent orders during a close; it adds the
        /// accession command and later triggers requisition printing.
        /// </summary>
        protected bool generateHL7Accession;
        /// <summary>
        /// Starts true so ContinueClosing reports true if ApplyHMRules has not run; PostCloseNote
        /// overwrites it with the rule check's result.
        /// </summary>
        protected bool continueClosing = true;

        /// <summary>
        /// Keeps the references it is given; the child context and checkout control are supplied
        /// later by PostCloseNote.
        /// </summary>
        public SaveFNCUtil(cyviRix.Prm.Client.UI.BaseControls.PrmForm parentForm, VisitNote visitNote, ObjectContext parentContext,
                           FNCUtilities fncUtilities, ControlHMRule controlHMRule)
        {
            this.parentForm = parentForm;
            this.visitNote = visitNote;
            this.parentContext = parentContext;
            this.fncUtilities = fncUtilities;
            this.controlHMRule = controlHMRule;
        }

        /// <summary>
        /// Instance form that feeds the static overload with the note's recipient list, context,
        /// visit, read-only flag and rendering provider.
        /// </summary>
        public void CollectSummaryRecipientProviderOptions()
        {
            CollectSummaryRecipientProviderOptions(visitNote.SummaryRecipientProviderList,
                visitNote.ObjectContext, visitNote.Visit, visitNote.ReadOnly, parentForm, visitNote.ProviderRenderingUid);
        }

        /// <summary>
        /// Must run before GenrateSummaryDocumentReports and SendSummaryDocumentReports, because it
        /// sets BlackBoxTag and Cancel, which they read. A read-only note or an empty or null list
        /// makes it return without changes.
        /// </summary>
        public static void CollectSummaryRecipientProviderOptions(List<global::FrameworkBO.FNC.SummaryRecipientProvider> summaryRecipientProviderList, ObjectContext objectContext, Visit visit, bool visitNoteReadOnly, PrmForm parentForm, Guid providerRenderingUid)
        {
            if (((summaryRecipientProviderList == null || summaryRecipientProviderList.Count == 0) || visitNoteReadOnly == true))
            {
                return;
            }

            parentForm.SetTemporaryStatusText("Getting sending options");

            // Walks backwards so that removing an entry does not shift the indices not yet
            // visited; with three entries it checks 3, 2 and 1 and drops those with no documents.
            for (var index = summaryRecipientProviderList.Count; index > 0; index--)
            {
                if (summaryRecipientProviderList[index - 1].FormattingCDADocumentList.Count == 0)
                {
                    summaryRecipientProviderList.Remove(summaryRecipientProviderList[index - 1]);
                }
            }

            // Errors from all recipients are gathered and shown together in one message box after
            // the loop, not one per failure.
            var errorMessages = new StringBuilder();

            using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
            {
                ISendAttachmentDocumentsService service = factory.CreateService(parentForm, true, objectContext, true);
                ISendDocumentsSendable sendable = null;

                foreach (global::FrameworkBO.FNC.SummaryRecipientProvider sendRcipientProvider in summaryRecipientProviderList)
                {
                    // The recipient type passed to the service comes from the provider's
                    // IsMedicalServicesProvider flag.
                    RecipientTypes recipientType = sendRcipientProvider.IsMedicalServicesProvider ? RecipientTypes.MedicalServicesProvider : RecipientTypes.Provider;
                    // Only the first recipient gets a new sendable built from the visit's data;
                    // each later one is cloned from the previous recipient's sendable with its own
                    // recipient and type.
                    if (sendable == null)
                    {
                        // Fallback title; after the removal loop every remaining recipient has at
                        // least one document, so the first document's name is used in practice.
                        string documentTitle = "Patient Document";
                        if (sendRcipientProvider.FormattingCDADocumentList != null && sendRcipientProvider.FormattingCDADocumentList.Count > 0)
                        {
                            documentTitle = sendRcipientProvider.FormattingCDADocumentList[0].Name;
                        }

                        // The cover sheet comes from the visit's service site, and the provider is
                        // the note's rendering provider when the visit has no uid yet, otherwise
                        // the provider resolved for the visit.
                        sendable = service.CreateSendable(sendRcipientProvider.RecipientProviderUid,
                                                                           new PRMRecordDisclosureAuditCreationData(sendRcipientProvider.DisclosureReasonUid, Guid.Empty),
                                                                           GetFaxCoverSheet(objectContext, visit.ServiceSiteUid),
                                                                           visit.VisitUid == Guid.Empty ? providerRenderingUid:DpnOrderAction.GetProviderUid(visit),
                                                                           recipientType,
                                                                           true,
                                                                           documentTitle,
                                                                           documentTitle);
                    }
                    else
                    {
                        sendable = service.CloneSendable(sendable, sendRcipientProvider.RecipientProviderUid, recipientType, true, true);
                    }

                    // Kept on the recipient so SendSummaryDocumentReports can send with the same
                    // sendable and its chosen options.
                    sendRcipientProvider.BlackBoxTag = sendable;
                    // A false result marks the recipient Cancel, so no documents are generated or
                    // sent for it; an empty LastError adds no line.
                    if (service.GetSendOptions(sendable, "Send Attachment Send options", false) == false)
                    {
                        sendRcipientProvider.Cancel = true;
                        string errorMessage = service.LastError;
                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            errorMessages.AppendLine(errorMessage);
                        }
                    }
                }
            }

            if (errorMessages.Length > 0)
            {
                // Makes the form visible first, since a background save may have hidden it and the
                // box uses it as owner.
                errorMessages.Insert(0, "The following errors have occured while collecting sending options:\n\r");
                parentForm.Visible = true;
                MessageBox.Show(
                    parentForm,
                    errorMessages.ToString(),
                    "Error while collecting sending options",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the active default cover sheet of the group linked to the service site. An empty
        /// site uid, a site with no group, or a group with no active default sheet each give
        /// Guid.Empty.
        /// </summary>
        static private Guid GetFaxCoverSheet(ObjectContext objectContext, Guid serviceSiteUid)
        {
            if (serviceSiteUid == Guid.Empty)
            {
                return Guid.Empty;
            }

            RelServiceSiteFaxCoverSheetGroupFactory serviceSiteFaxCoverGroupFactory = new RelServiceSiteFaxCoverSheetGroupFactory(objectContext);
            var serviceSiteFaxCoverGroup = serviceSiteFaxCoverGroupFactory.FindFirst("ServiceSiteUid={0}", serviceSiteUid);
            var faxCoverSheetItemFactory = new FaxCoverSheetItemFactory(objectContext);
            if (serviceSiteFaxCoverGroup == null || serviceSiteFaxCoverGroup.FaxCoverSheetGroupUid == Guid.Empty)
            {
                return Guid.Empty;
            }

            var faxCoverSheetItem = faxCoverSheetItemFactory.FindFirst("FaxCoverSheetGroupUid={0} and DefaultCoverSheet={1} and Inactive=0", serviceSiteFaxCoverGroup.FaxCoverSheetGroupUid, true);

            if (faxCoverSheetItem == null)
            {
                return Guid.Empty;
            }

            return faxCoverSheetItem.FaxCoverSheetUid;
        }

        /// <summary>
        /// Instance form that passes the note's list, context, visit and read-only flag to the
        /// static overload.
        /// </summary>
        private void GenrateSummaryDocumentReports()
        {
            GenrateSummaryDocumentReports(visitNote.SummaryRecipientProviderList, visitNote.ObjectContext,
                visitNote.Visit, visitNote.ReadOnly, parentForm);
        }

        /// <summary>
        /// Creates one attachment group per document for each recipient not marked Cancel and
        /// appends each non-empty group uid to the recipient's RelAttachmentGroupUidList. It does
        /// nothing for a read-only note or an empty or null list.
        /// </summary>
        public static void GenrateSummaryDocumentReports(List<global::FrameworkBO.FNC.SummaryRecipientProvider> summaryRecipientProviderList, ObjectContext objectContext, Visit visit, bool visitNoteReadOnly, PrmForm parentForm)
        {
            if ((summaryRecipientProviderList == null || summaryRecipientProviderList.Count == 0) || visitNoteReadOnly == true)
            {
                return;
            }

            parentForm.SetTemporaryStatusText("Processing Patient/Provider Summary Reports");

            // One key is reused for every document; both of its fields are overwritten on each
            // pass, so no value carries over between documents.
            PatientReferralKey patientReferralKey = new PatientReferralKey();

            foreach (global::FrameworkBO.FNC.SummaryRecipientProvider sendRcipientProvider in summaryRecipientProviderList)
            {
                if (sendRcipientProvider.Cancel != true)
                {
                    foreach (global::FrameworkBO.FNC.SummaryFormattingCDADocument formattingCDADocument in sendRcipientProvider.FormattingCDADocumentList)
                    {
                        patientReferralKey.PatientProviderRelationshipUid = formattingCDADocument.PatientProviderRelationshipUid;
                        if (formattingCDADocument.PatientReferralUid != Guid.Empty)
                        {
                            patientReferralKey.PatientReferralUid = formattingCDADocument.PatientReferralUid;
                        }
                        else
                        {
                            // A document with no referral gets the first referral of its
                            // patient–provider relationship, written back onto the document; this
                            // can still be Guid.Empty when none exists.
                            patientReferralKey.PatientReferralUid = GetPatientReferralUid(patientReferralKey.PatientProviderRelationshipUid, objectContext);
                            formattingCDADocument.PatientReferralUid = patientReferralKey.PatientReferralUid;
                        }

                        // CDA documents are built from their CDA section; others are built from
                        // their formatting template for the recipient provider.
                        if (formattingCDADocument.IsCDA == true)
                        {
                            Guid relAttachmentGroupUid = GeneratePatientAttachments.GenerateCCDAttachment(parentForm, objectContext,
                                formattingCDADocument.Name, new Guid[] { formattingCDADocument.CDASectionUid }, formattingCDADocument.AttachmentTypeUid, patientReferralKey, visit.PatientUid,
                                formattingCDADocument.ContainerUid, Guid.Empty, null, null, false, true);
                            // An empty uid means no group was created, and nothing is added, so a
                            // recipient can end with an empty list and be skipped when sending.
                            if (relAttachmentGroupUid != Guid.Empty)
                            {
                                sendRcipientProvider.RelAttachmentGroupUidList.Add(relAttachmentGroupUid);
                            }
                        }
                        else
                        {
                            Guid relAttachmentGroupUid = GeneratePatientAttachments.GenerateFormattingTemplateAttachment(parentForm, objectContext,
                                "", new Guid[] { formattingCDADocument.FormattingTemplateUid }, formattingCDADocument.AttachmentTypeUid, patientReferralKey, visit.PatientUid, sendRcipientProvider.RecipientProviderUid,
                                formattingCDADocument.ContainerUid, false);
                            if (relAttachmentGroupUid != Guid.Empty)
                            {
                                sendRcipientProvider.RelAttachmentGroupUidList.Add(relAttachmentGroupUid);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first referral for the relationship, or Guid.Empty when the relationship uid
        /// is empty or no referral matches.
        /// </summary>
        static private Guid GetPatientReferralUid(Guid patientProviderRelationshipUid, Neo.Core.ObjectContext context)
        {
            Guid patientReferralUid = Guid.Empty;
            PatientReferralFactory patientReferralFactory = new PatientReferralFactory(context);

            if (patientProviderRelationshipUid != Guid.Empty)
            {
                PatientReferral patientReferral = patientReferralFactory.FindFirst("PatientProviderRelationshipUid = {0}", patientProviderRelationshipUid);
                if (patientReferral != null)
                {
                    patientReferralUid = patientReferral.PatientReferralUid;
                }
            }

            return patientReferralUid;
        }

        /// <summary>
        /// Instance form that passes the note's list, context and read-only flag to the static
        /// overload.
        /// </summary>
        public void SendSummaryDocumentReports()
        {
            SendSummaryDocumentReports(visitNote.SummaryRecipientProviderList, visitNote.ObjectContext,
                visitNote.ReadOnly, parentForm);
        }

        /// <summary>
        /// Sends each recipient's generated attachment groups with the sendable stored by
        /// CollectSummaryRecipientProviderOptions. Recipients marked Cancel or with no groups are
        /// skipped, and failures are reported together in one message box.
        /// </summary>
        public static void SendSummaryDocumentReports(List<global::FrameworkBO.FNC.SummaryRecipientProvider> summaryRecipientProviderList, ObjectContext objectContext, bool visitNoteReadOnly, PrmForm parentForm)
        {
            if (((summaryRecipientProviderList == null || summaryRecipientProviderList.Count == 0) || visitNoteReadOnly == true))
            {
                return;
            }

            var errorMessages = new StringBuilder();

            using (SendAttachementDocumentsServiceFactory factory = new SendAttachementDocumentsServiceFactory())
            {
                var service = factory.CreateService(parentForm, true, objectContext, true);

                // Recipient providers are also the send rcipients

                foreach (global::FrameworkBO.FNC.SummaryRecipientProvider sendRcipientProvider in summaryRecipientProviderList)
                {
                    if (sendRcipientProvider.Cancel != true && sendRcipientProvider.RelAttachmentGroupUidList != null && sendRcipientProvider.RelAttachmentGroupUidList.Count != 0)
                    {
                        // Reads the sendable stored on the recipient during option collection.
                        ISendDocumentsSendable sendable = sendRcipientProvider.BlackBoxTag as ISendDocumentsSendable;
                        // When one of the recipient's groups is tied to a referral, that referral
                        // is set on the sendable; otherwise it is left unchanged.
                        Guid patientReferralUid = FindPatientReferralUid(objectContext, sendRcipientProvider.RelAttachmentGroupUidList);

                        if (patientReferralUid != Guid.Empty)
                        {
                            sendable.SetPatientReferralUid(patientReferralUid);
                        }

                        if (service.SendDocuments(sendable, sendRcipientProvider.RelAttachmentGroupUidList) == false)
                        {
                            string errorMessage = service.LastError;
                            if (!string.IsNullOrEmpty(errorMessage))
                            {
                                errorMessages.AppendLine(errorMessage);
                            }
                        }
                    }
                }
            }

            if (errorMessages.Length > 0)
            {
                errorMessages.Insert(0, "The following errors have occured while sending documents:\n\r");
                parentForm.Visible = true;
                MessageBox.Show(
                    parentForm,
                    errorMessages.ToString(),
                    "Error sending documents",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fetches all attachment groups whose uid is in the list with one OR query and returns the
        /// first non-empty referral uid among them, in fetch order. An empty list, no result, or
        /// groups without referrals give Guid.Empty.
        /// </summary>
        public static Guid FindPatientReferralUid(ObjectContext objectContext, List<Guid> relAttachmentGroupUidList)
        {
            if (!relAttachmentGroupUidList.Any())
            {
                return Guid.Empty;
            }

            Neo.Core.Qualifiers.DynamicQualifier dQ = new Neo.Core.Qualifiers.DynamicQualifier();

            dQ.AppendMultipleOrCondition("RelAttachmentGroupUid", DynamicQualifier.ComparisonType.Equal, relAttachmentGroupUidList.ToArray());
            Neo.Core.FetchSpecification<cyviRix.Prm.BusinessObject.RelAttachmentGroup> fs = new FetchSpecification<cyviRix.Prm.BusinessObject.RelAttachmentGroup>(objectContext);
            fs.Qualifier = dQ.Qualifer;
            var relAttachmentGroupList = fs.GetObjects();

            if (relAttachmentGroupList == null)
            {
                return Guid.Empty;
            }

            foreach (cyviRix.Prm.BusinessObject.RelAttachmentGroup raGroup in relAttachmentGroupList)
            {
                if (raGroup.PatientReferralUid != Guid.Empty)
                {
                    return raGroup.PatientReferralUid;
                }
            }

            return Guid.Empty;
        }


        /// <summary>
        /// Runs the rule stored procedure for the patient with a database null rule uid and reads
        /// its scalar result as the affected row count, which defaults to -1. The user is asked to
        /// confirm only when the count is positive and the setting is on. Cancel returns false
        /// after reloading the patient's rules and the rule tree; every other case returns true.
        /// </summary>
        protected async System.Threading.Tasks.Task<bool> ApplyHMRules(bool processHMRulesOnNoteSave)
        {
            var Continue = true;
            const string CommandText = "ApplyHMRulesToPatients";
            int rowsAffected = -1;
            var dbCommand = new DbObjectContextCommand(CommandText);
            dbCommand.CommandType = CommandType.StoredProcedure;
            dbCommand.AddParameter("@PatientUid", visitNote.PatientUid);
            dbCommand.AddParameter("@HMRuleUid", DBNull.Value);
            dbCommand.CommandTimeout = 0;

            object ret = await visitNote.ObjectContext.ExecuteScalarAsync<int>(dbCommand);
            if (ret != null && ret is int)
            {
                rowsAffected = (int)ret;
            }
            if (rowsAffected > 0)
            {
                if (processHMRulesOnNoteSave == true)
                {
                    // The form may be hidden by a background save, so it is shown before it owns
                    // the prompt.
                    parentForm.Visible = true;

                    // The default button is Cancel, so pressing Enter keeps the note open.
                    if (MessageBox.Show(parentForm,
                            "New clinical decision support rules have been applied to this patient. Are you sure you wish to continue closing?",
                            "CDS has been applied",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        Continue = false;

                        await visitNote.ObjectContext.GetObjectAsync<IEntityObject>("LoadPatientHMRule", "@PatientUid", visitNote.Patient.PersonUid, "@IncludedAll", 1);

                        if (controlHMRule != null)
                        {
                            controlHMRule.LoadTreeSpread();
                        }
                    }
                }
            }
            return Continue;
        }

        /// <summary>
        /// A read-only note returns true without saving. A failed save returns false and skips
        /// printing procedure notes. The audit description wraps both the save and the printing.
        /// </summary>
        public bool PostSaveNote(bool useAddIn, bool closingNote = false)
        {
            if (visitNote.ReadOnly == true)
            {
                return true;
            }

            using (DefaultAuditDescription d = new DefaultAuditDescription(visitNote.ObjectContext, string.Format("FNC Visit Checkout ({0})", visitNote.VisitDate.ToShortDateString())))
            {
                visitNote.IsNewVisit = false;
                parentForm.SetTemporaryStatusText("Saving to the database");

                var formAsync = parentForm as FormAsync;
                // The note's main control owns the save's dialogs when the form is a FormAsync
                // whose main control implements IFNCParent; otherwise the form owns them.
                var parentControl = formAsync?.MainControl as IFNCParent;

                IWin32Window window = parentControl ?? (IWin32Window)parentForm;

                if (visitNote.Save(window, useAddIn, closingNote) == false)
                {
                    return false;
                }

                DpnOrderAction.PrintProcedureNotes(visitNote.VisitUid,visitNote.Visit.Context);
            }

            return true;
        }

        /// <summary>
        /// Runs the close sequence. A false from order authorization, order creation or the note
        /// save returns false before the later steps run. A prescription queue error returns false
        /// after prescriptions are printed. The checkout control supplies the labs flag,
        /// prescriptions to print, summary recipients, appointment flag, letters and templates.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> PostCloseNote(ObjectContext childContext, ControlVisitCheckout visitCheckoutControl, bool approveSignAttachments)
        {
            using (new DefaultAuditDescription(childContext, string.Format("FNC Update {0} Visit Note ({1})", visitNote.Visit.IsCompleted ? "completed" : "incomplete", visitNote.VisitDate.ToShortDateString())))
            {
                visitNote.IsNewVisit = false;
                this.childContext = childContext;
                this.visitCheckoutControl = visitCheckoutControl;

                // Orders are created only when the user asked to mark labs ready to send.
                if (visitCheckoutControl.MarkLabsReadyToSend == true)
                {
                    if (!VisitProcedureUtil.AddInOrderAuthorization(parentForm, visitNote.Visit))
                    {
                        return false;
                    }

                    var dpnOrderAction = new DpnOrderAction();
                    if (!dpnOrderAction.CreateOrderAction(visitNote.Visit, RelDpnGroupOrderActionBase.OrderActionTimes.CloseNote))
                    {
                        return false;
                    }

                    // Each procedure's order info is locked while its unsent orders are turned
                    // into orders and order messages.
                    foreach (VisitProcedure vp in visitNote.Visit.VisitProcedureVisit)
                    {
                        lock (vp.OrderInfo)
                        {
                            if (vp.OrderInfo_HasUnsentOrders == true)
                            {
                                vp.CreateOrder(null);
                                VisitProcedureUtil.CreateOrderMessages(vp, true);
                                generateHL7Accession = true;
                            }
                        }
                    }

                    // The accession command is added to the visit context's data store commands
                    // here rather than executed directly.
                    if (generateHL7Accession == true)
                    {
                        DataStoreCommand hl7UpdatePreviousAsSent = new DataStoreCommand("hl7GenerateAccessions");
                        hl7UpdatePreviousAsSent.CommandType = CommandType.StoredProcedure;
                        hl7UpdatePreviousAsSent.AddParameter("@VisitUid", visitNote.Visit.VisitUid);
                        visitNote.Visit.Context.DataStoreCommands.Add(hl7UpdatePreviousAsSent);
                    }
                }

                visitNote.PrintMedications = visitCheckoutControl.alPrintMedications;
                // Recipients come from the checkout control, and the user picks send options here,
                // before the note is saved and before any documents exist.
                visitNote.SummaryRecipientProviderList = visitCheckoutControl.SummaryRecipientProviderList;
                CollectSummaryRecipientProviderOptions();

                var parentAsFormAsync = parentForm as FormAsync;

                if (parentAsFormAsync != null)
                {
                    parentForm.SaveConfiguration(parentAsFormAsync.MainControl.Name);
                }

                // With background save, the form is hidden during the save; each exit path below
                // shows it again or hides it by choice and resets BackgroundSave.
                if (PrmApplication.ApplicationContext.CurrentUser.UseBackgroundSave == true)
                {
                    PrmApplication.ApplicationContext.IMainForm.BackgroundSave = true;
                    parentForm.Visible = false;
                }

                if (PostSaveNote(true, true) == false)
                {
                    parentForm.Visible = true;
                    PrmApplication.ApplicationContext.IMainForm.BackgroundSave = false;
                    return false;
                }

                // Post-save work uses a new default context on the current server; its changes are
                // saved once at the end of this block.
                using (ObjectContext postSaveContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateDefaultObjectContext(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, null))
                {
                    bool cancelOnPrescriptionQueue = false;

                    ControlNoteBase.EPCSGold_UILaunchSigning(visitNote.Visit);

                    // Only completed visits are checked for prescription queue transmission
                    // errors; a false result stops the close after printing.
                    if (visitNote.Visit.IsCompleted)
                    {
                        if (!ControlNoteBase.WarnOnPrescriptionQueueTransmissionError(visitNote.Visit, true))
                        {
                            cancelOnPrescriptionQueue = true;
                        }
                    }

                    if (visitNote.PrintMedications != null && visitNote.PrintMedications.Count > 0)
                    {
                        parentForm.SetTemporaryStatusText("Printing Prescriptions");
                        await fncUtilities.PrintMedications(parentForm, visitNote, postSaveContext);
                    }

                    // Returning here skips summary documents, signing, coupons and the child
                    // context save. BackgroundSave is reset and the form shown again on this path.
                    if (cancelOnPrescriptionQueue)
                    {
                        if (postSaveContext.HasChanges)
                        {
                            postSaveContext.SaveChanges();
                        }

                        parentForm.Visible = true;
                        PrmApplication.ApplicationContext.IMainForm.BackgroundSave = false;
                        return false;
                    }

                    // Generation must follow the save and the option collection, and sending must
                    // follow generation, because each stage reads what the previous one wrote on
                    // the recipients.
                    GenrateSummaryDocumentReports();
                    SendSummaryDocumentReports();

                    fncUtilities.PrintMedicationConsentForm(visitNote, postSaveContext);

                    if (approveSignAttachments)
                    {
                        await ApproveAndSignAttachments(childContext);
                    }

                    // Coupons and disposition reports are handled only when the visit has at least
                    // one medication.
                    if (visitNote.Visit.RelVisitMedicationVisit.Count > 0)
                    {
                        // Coupons go to the portal only when the visit has at least one education
                        // form and the patient has portal access and an email address. The send is
                        // fire-and-forget, and the close does not wait for it.
                        if ((visitNote.Visit.VisitEduFormVisit.Count > 0) &&
                            Patient.IsAccessibleThroughPatientPortal(childContext, visitNote.Visit.PatientUid) &&
                            PatientEmailCheck(childContext, visitNote.PatientUid))
                        {
                            SendRXCouponsToPatientPortalAsync();
                        }
                        ListIntegrationPartnerFactory lip = new ListIntegrationPartnerFactory(visitNote.ObjectContext);
                        // Dispositions are reported only when the matching integration partner
                        // record exists and is active.
                        ListIntegrationPartner rxTransPartner = lip.FindFirst("IntegrationPartnerUid={0} and Inactive='0'",
                                SystemGuid.ListIntegrationPartnerConnectiveRxRTPSUid);
                        if (rxTransPartner != null)
                        {
                            foreach (RelVisitMedication med in visitNote.Visit.RelVisitMedicationVisit)
                            {
                                // Each medication is reloaded in the post-save context so the sent
                                // flag set below is saved with that context.
                                RelVisitMedicationFactory medfac = new RelVisitMedicationFactory(postSaveContext);
                                RelVisitMedication objmed = medfac.FindObject(med.RelVisitMedicationUid);
                                if (objmed.Prescribed == true)
                                {
                                    // A disposition is sent once per prescribed medication that
                                    // has a transaction id and whose request is not yet marked as
                                    // sent. Reading Result waits for the reply, and the request is
                                    // then flagged sent and changed.
                                    if (objmed.FormularyXML?.ConnectiveRxTransactionID != null && objmed.eRxRequest.RxDispostionSend != true)
                                    {
                                        var rxRes = RxDispositionService.SendRxDisposition(rxTransPartner, objmed.FormularyXML?.ConnectiveRxTransactionID, AppService.Core.Models.RXDisposition.RxDispositionStatus.ABN);
                                        AppService.Core.Models.RXDisposition.RxDispositionResponseDto res = rxRes.Result;
                                        objmed.eRxRequest.RxDispostionSend = true;
                                        objmed.eRxRequest.SetChanged(true);
                                    }
                                }
                            }
                        }
                    }
                    if(postSaveContext.HasChanges)
                    {
                        postSaveContext.SaveChanges();

                    }
                }
                // The administered confirmation is sent only for completed notes with immunization
                // history whose completed date is today.
                if ((visitNote.Visit.ImmunizationHistoryVisit?.Count > 0) && visitNote.IsCompleted)
                {
                    if (visitNote.Visit.CompletedDate.Date == DateTime.Now.Date)
                    {
                        SendCRXAdministeredConfirmation();
                    }
                }

                // Unlike the accession command above, this one is executed right away on the
                // visit's context, for every close.
                DbObjectContextCommand hl7ImzUpdatePreviousAsSent = new DbObjectContextCommand("hl7GetImmzAccessionNumber");
                hl7ImzUpdatePreviousAsSent.AddParameter("@VisitUid", visitNote.Visit.VisitUid);
                visitNote.Visit.Context.ExecuteNonQuery(hl7ImzUpdatePreviousAsSent);

                // The calendar is notified only when the appointment status changed and the visit
                // has an appointment on a calendar.
                if ((visitCheckoutControl.AppointmentStatusUpdated == true) && (visitNote.Visit.AppointmentUid != Guid.Empty) && (visitNote.Visit.Appointment.CalendarUid != Guid.Empty))
                {
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListCalendar),
                        visitNote.Visit.Appointment.CalendarUid, visitNote.Visit.Appointment.StartDateTime);
                }

                visitCheckoutControl.PrintABNForQuestIfNeeded(childContext);

                if (generateHL7Accession == true)
                {
                    visitCheckoutControl.PrintRequisition();
                }

                // The result decides whether the form is hidden below and is exposed through
                // ContinueClosing; the steps after it run in either case.
                continueClosing = await ApplyHMRules(PrmApplication.ApplicationContext.CurrentUser.GetProperty<bool>("ProcessHMRulesOnNoteSave"));

                // Letter models take precedence; templates are used only when no letter model was
                // selected.
                if (visitCheckoutControl.SelectedLetterModels.Length > 0)
                {
                    using (DocumentGeneration docCreator = new DocumentGeneration())
                    {
                        docCreator.CreateDocuments(visitCheckoutControl.SelectedLetterModels, visitNote.Visit.VisitUid, visitNote.PatientName, PrmApplication.RuntimeContext, PrmApplication.RuntimeContext.CurrentUserGuid);
                    }
                }
                else if (visitCheckoutControl.SelectedTemplates.Count > 0)
                {
                    // Each entry of the template list is cast to Guid, so the list must hold only
                    // Guid values.
                    ArrayList al = visitCheckoutControl.SelectedTemplates;
                    IEnumerator ien = al.GetEnumerator();
                    Guid[] templateUids = new Guid[al.Count];
                    for (int i = 0; i < templateUids.Length; i++)
                    {
                        ien.MoveNext();
                        templateUids[i] = (Guid)ien.Current;
                    }

                    GenerateFromTemplateAndSendDocuments.GenerateDocumentData data = new GenerateFromTemplateAndSendDocuments.GenerateDocumentData()
                    {
                        SendDocumentOnOk = true,
                        VisitUid = visitNote.Visit.VisitUid,
                        PatientUid = visitNote.PatientUid,
                        Templates = cyviRix.Prm.BusinessObject.ViewFindFormattingModelCDA.FormattingModelCDA.CreateFromFormattingTemplateUids(childContext, templateUids)
                    };
                    GenerateFromTemplateAndSendDocuments doc2Send = new GenerateFromTemplateAndSendDocuments(data);
                    // Null start and end dates are passed to the generation.
                    doc2Send.Generate(NeoDate.Null, NeoDate.Null);
                }

                if (continueClosing == true)
                {
                    parentForm.Visible = false;
                }

                // Saved only here, after approvals, orders and documents have been added to the
                // child context.
                childContext.SaveChanges();

                visitNote.CallSuperbillGeneration();

                PrmApplication.ApplicationContext.IMainForm.BackgroundSave = false;
            }

            return true;
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(SaveFNCUtil));

        /// <summary>
        /// Read after PostCloseNote; false means the user chose to keep the note open after new
        /// rules were applied.
        /// </summary>
        public bool ContinueClosing
        {
            get
            {
                return continueClosing;
            }
        }

        /// <summary>
        /// Called without awaiting, so the close goes on while this runs, and any exception is
        /// logged instead of reaching the caller. It sends codes only when the coupon partner is
        /// active and has XML settings, the rendering provider has not opted out, and an eligible
        /// education form exists.
        /// </summary>
        private async void SendRXCouponsToPatientPortalAsync()
        {
            try
            {
            ListIntegrationPartnerFactory listIntegrationFactory = new ListIntegrationPartnerFactory(visitNote.ObjectContext);
            ListIntegrationPartner listIntegrationPartner = listIntegrationFactory.FindUnique("IntegrationPartnerUid={0} AND Inactive != {1}", SystemGuid.ListIntegrationPartnerRxCouponUid, "1");
            if (listIntegrationPartner != null && listIntegrationPartner.AdditionalOutboundXML != null)
            {
                XmlDocument xMapping = new XmlDocument();
                xMapping.LoadXml(listIntegrationPartner.AdditionalOutboundXML);
                //Check if provider is opted out
                bool providerOptedOut = RXCouponCheckPortalOptOut(xMapping, visitNote.ProviderRenderingUid);
                if (!providerOptedOut)
                {
                    //Send Codes to Patient Portal
                    VisitEduFormRepository vefRepo = new VisitEduFormRepository(PrmApplication.RuntimeContext);
                    if (OptimizeRXCouponFound(visitNote.Visit))
                    {
                        await vefRepo.SendRXCouponCodesToPortal(visitNote.VisitUid);
                    }
                }
            }
            }
            catch (Exception ex)
            {
                log.Error("Sending RX coupon codes to the patient portal failed.", ex);
            }
        }

        /// <summary>
        /// Returns true when any PortalOptOut Provider node's Guid attribute equals the provider
        /// uid as text. The match is exact and case-sensitive against Guid.ToString(), which gives
        /// lowercase hyphenated form, so an uppercase attribute does not match.
        /// </summary>
        public bool RXCouponCheckPortalOptOut(XmlDocument xMapping, Guid providerUid)
        {
            var nodeList = xMapping.SelectNodes("//settings/PortalOptOut/Provider");

            foreach (XmlNode node in nodeList)
            {
                if (node.Attributes["Guid"] != null && (providerUid.ToString() == node.Attributes["Guid"].Value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true for the first education form whose name contains one of three partner names
        /// (case-sensitive), has non-empty notes and is not marked deleted.
        /// </summary>
        public bool OptimizeRXCouponFound(Visit visit)
        {
            foreach (VisitEduForm forms in visit.VisitEduFormVisit)
            {
                if (!string.IsNullOrEmpty(forms.Name))
                {
                    if (forms.Name.Contains("OptimizeRX") || forms.Name.Contains("ConnectiveRX") || forms.Name.Contains("Doceree"))
                    {
                        if (!string.IsNullOrEmpty(forms.Notes) && forms.IsDelete == false)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when the patient's person has either of its two email fields filled in.
        /// </summary>
        public bool PatientEmailCheck(ObjectContext childContext, Guid patientUid)
        {
            PatientFactory patFactory = new PatientFactory(childContext);
            Patient patient = patFactory.FindObject(patientUid);
            if (!string.IsNullOrEmpty(patient.Person.Email1) || !string.IsNullOrEmpty(patient.Person.Email2))
                return true;
            return false;
        }

        /// <summary>
        /// Reloads the visit in the child context and approves each unapproved attachment that came
        /// from a formatting template or a CDA section. An approval record keyed by the attachment
        /// uid is created with the current time and user. Only template-generated attachments are
        /// also signed on the server with the current provider's signature, one awaited task at a
        /// time; CDA attachments are approved only. It always returns true.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> ApproveAndSignAttachments(ObjectContext childContext)
        {
            var visit2 = childContext.GetObjectFromTable<Visit>(visitNote.VisitUid, ObjectContext.LoadRules.Preferred);

            foreach (RelAttachmentGroup relAttachGroup in visit2.RelAttachmentGroupVisit)
            {
                foreach (Attachment attachmentPDF in relAttachGroup.AttachmentGroup.AttachmentAttachmentGroup)
                {
                    if (attachmentPDF.Approved != true)
                    {
                        if (attachmentPDF.FormattingTemplateUid != Guid.Empty || attachmentPDF.CDASectionUid != Guid.Empty)
                        {
                            var attachmentApproval = childContext.CreateObject<AttachmentApproval>(attachmentPDF.AttachmentUid);
                            attachmentApproval.ApprovedDate = DateTime.Now;
                            attachmentApproval.ApprovedByUserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;

                            if (attachmentPDF.FormattingTemplateUid != Guid.Empty)
                            {
                                await
                                            SyncTaskManagerClient.StartAsync(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(GenerateTemplateOnServer), "SignDocument",
                                                                             PrmApplication.RuntimeContext.CurrentProviderSignatureGuid,
                                                                             attachmentPDF.AttachmentUid);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sends the post-administered request only when the partner record is active, has XML
        /// settings and the rendering provider is not in its opt-out list.
        /// </summary>
        private void SendCRXAdministeredConfirmation()
        {
            ListIntegrationPartnerFactory listIntegrationFactory = new ListIntegrationPartnerFactory(visitNote.ObjectContext);
            ListIntegrationPartner listIntegrationPartner = listIntegrationFactory.FindUnique("IntegrationPartnerUid={0} AND Inactive != {1}", SystemGuid.ListIntegrationPartnerConnectiveRxUid, "1");
            if (listIntegrationPartner != null && listIntegrationPartner.AdditionalOutboundXML != null)
            {
                //Check if provider is opted out
                bool providerOptedOut = IsProviderOptedOutOfRecommendations(listIntegrationPartner.AdditionalOutboundXML, visitNote.ProviderRenderingUid);
                if (!providerOptedOut)
                {
                    ConnectiveRxService.SendPostAdministeredRequest(visitNote.ObjectContext, listIntegrationPartner, visitNote.Visit, visitNote.Patient);
                }
            }
        }

        private ConnectiveRxService GetCRXService(ListIntegrationPartner lis)
        {
            //Configuring CorePoint config details
            XmlDocument xMapping = new XmlDocument();
            xMapping.LoadXml(lis.AdditionalOutboundXML);
            string baseUrl = "";
            string corepointBaseUrl = GetMessageOptionValue(xMapping, "baseUrl");
            string licenseKey = GetMessageOptionValue(xMapping, "licenseKey");
            string partnerId = GetMessageOptionValue(xMapping, "partnerId");
            string environmentName = "";

            if (lis.TestMode)
            {
                environmentName = "Test";
                baseUrl = GetMessageOptionValue(xMapping, "corepointTestBaseUrl");
            }
            else
            {
                environmentName = "Prod";
                baseUrl = GetMessageOptionValue(xMapping, "corepointProdBaseUrl");
            }

            return new ConnectiveRxService(baseUrl, corepointBaseUrl, licenseKey, partnerId, environmentName);
        }

        /// <summary>
        /// Unlike the portal opt-out check, this reads ProviderOptOut nodes under the settings root
        /// and uses a substring test. An attribute holding several uids matches when any of them is
        /// the provider's lowercase uid text.
        /// </summary>
        private bool IsProviderOptedOutOfRecommendations(string additionalOutboundXML, Guid provUid)
        {
            var doc = System.Xml.Linq.XDocument.Parse(additionalOutboundXML);
            var ProvList = new List<Guid>();
            var node = doc.XPathSelectElements("settings/ProviderOptOut/Provider");
            foreach (var n in node)
            {
                var guids = n.GetAttributeValue<string>("Guid", "");
                if (!string.IsNullOrEmpty(guids) && guids.Contains(provUid.ToString()))
                    return true;
            }
            return false;
        }

        private static string GetMessageOptionValue(XmlNode xMapping, string optionName)
        {
            XmlNode node = xMapping;
            if (node.NodeType == XmlNodeType.Document)
            {
                node = node.FirstChild;
            }

            if (node.Attributes != null && node.Attributes[optionName] != null)
            {
                return node.Attributes[optionName].Value;
            }

            return null;
        }
    }
}
