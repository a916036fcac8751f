/*
 * Hosts the web-based patient dashboard inside a desktop form under two mobile routes, and answers
 * the page's bridge events with native dialogs, user-setting reads and writes, and lock and visit
 * bookkeeping. Load attaches the patient tool strip and menu ribbon when a patient id is given,
 * finds the embedded browser, adds the CDSM headers, and creates the lock repository and lock
 * list; Unload undoes this and, if still needed, syncs superbills for the current visit. The visit
 * id reaches this class through a bridge event, and it drives both the superbill sync in Unload
 * and the optional summary dialog shown when the page asks to close. Attachments opened from the
 * page keep their own object contexts alive until Dispose releases them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using FrameworkBO.FNC;
using cyviRix.Framework.Context;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Services.Cdsm.Persivia;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Patients;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using cyviRix.Prm.Client.UtilityLibrary;
using JR.Utils.GUI.Forms;
using JsBridge.Models;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("quicksearch.patient-dashboard", "Patient Dashboard", true)]
    [Mobile("apptlist.patient-dashboard", "Patient Dashboard", false)]
    public class MobilePatientDashboard : MobileRoutingBase<MobilePatientDashboard.OptionsDto>
    {
    /// <summary>
    /// Added in Load only when a patient id exists and menu strips are shown; UpdateVisitId does
    /// nothing while this is null, so without it visit changes from the page are ignored.
    /// </summary>
    private global::cyviRix.Prm.Client.UI.PrmGeneralControls.PatientToolStrip _addPatientToolStrip;
    /// <summary>
    /// Filled only while the summary dialog in ClosePatientDashboard is open, and set back to null
    /// after it; the dialog's Tag points back to this instance.
    /// </summary>
    public global::System.Collections.Generic.List<global::FrameworkBO.FNC.SummaryRecipientProvider> SummaryRecipientProviderList;
    private cyviRix.Prm.Client.UI.BaseControls.PrmMenuRibbon menuRibbon;
    /// <summary>
    /// Starts true and is cleared after one sync in Unload, when the page closes the dashboard, or
    /// when UpdateVisitId finds no single visit or a superbill without procedures.
    /// </summary>
    private bool _syncSuperbillNeeded = true;
    /// <summary>
    /// Lock ids registered by the page; created in Load, so RegisterLock relies on Load having run;
    /// each is released in Unload and the list is then set to null.
    /// </summary>
    private System.Collections.Generic.List<global::System.Guid> locks;
    private cyviRix.FrameworkBO.WebServices.RestClients.Dralano.LockRestRepository _lockRestRepository;
    /// <summary>
    /// Empty until the page reports a visit; while empty, neither the superbill sync nor the
    /// summary dialog runs.
    /// </summary>
    private global::System.Guid _visitUid;
    /// <summary>
    /// The most recently opened attachment shell and, below, the context its saves go through; when
    /// another attachment opens, both move to _openedAttachments.
    /// </summary>
    private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote.ShellAttachment _shell;
    private Neo.Core.ObjectContext _context;
    /// <summary>
    /// Holds each earlier shell followed by its context, so Dispose releases a shell before the
    /// context it saves through.
    /// </summary>
    private readonly System.Collections.Generic.List<global::System.IDisposable> _openedAttachments = new System.Collections.Generic.List<global::System.IDisposable>();
    private cyviRix.Prm.Client.Interfaces.IControlMobileBrowser _mobileBrowser;
    /// <summary>
    /// Set by DisableClose and read by Frm_ClosingBefore to cancel closing of the host form.
    /// </summary>
    private bool disableClose;
    /// <summary>
    /// Set only when UpdateVisitId finds the visit not yet completed, and cleared when
    /// ClosePatientDashboard acts on it, so the summary is offered at most once per flag.
    /// </summary>
    private bool _showUnifiedSummary;

    public global::System.Guid VisitUid => _visitUid;

    public override string Title => "Patient Dashboard";

    /// <summary>
    /// Overriden Load functionality
    /// </summary>
    public override void Load()
    {
        base.Load();

        // The tool strip and ribbon need a patient id; without one, only the browser, headers and
        // lock state are set up.
        if (Options.Id.HasValue)
        {
            // The null checks keep a repeated Load from adding a second strip or ribbon.
            if (_addPatientToolStrip == null && UIStandard.ShowMenuStrip)
            {
                _addPatientToolStrip = PatientToolStrip.AddPatientToolStrip(HostForm, Options.Id.Value, PatientToolStrip.HideButtonsEnum.FNC | PatientToolStrip.HideButtonsEnum.PatientHistory | PatientToolStrip.HideButtonsEnum.FullNoteDashboard);
            }

            if (menuRibbon == null)
            {
                // The host form gets the patient and menu context before the ribbon is created for
                // it.
                if (HostForm is PrmDOForm dOform)
                {
                    dOform.PatientUid = Options.Id.Value;
                    dOform.MenuContext = 2;
                }

                // Load patient menu ribbon bar
                menuRibbon = PatientToolRibbon.CreateMenuRibbonWithPatient(HostForm, Options.Id.Value, "Dashboard", PatientToolRibbon.PatientToolBarModeType.Dashboard);
            }
        }

        // AddMobileBrowserHeaders uses this browser right after, so the lookup has to come first.
        _mobileBrowser = Uty.GetChildControlInstance<IControlMobileBrowser>(HostForm as PrmForm, true);

        // Add Persivia CDSM headers to the mobile browser to notify the Stellar server that this is a PRM mobile browser requests
        AddMobileBrowserHeaders();

        // Each Load starts a fresh lock list that Unload releases.
        _lockRestRepository = new LockRestRepository(ClientRuntimeContext.CurrentRuntimeContext);
        locks = new List<Guid>();
    }

    /// <summary>
    /// Override Unload functionality
    /// </summary>
    public override void Unload()
    {
        // add default superbill to visit.
        if (_syncSuperbillNeeded && _visitUid != Guid.Empty)
        {
            // Cleared before the sync so that a second Unload does not repeat it, even if this
            // sync throws.
            _syncSuperbillNeeded = false;

            // A fresh context disposed at the end of the block; it is saved only when the sync
            // changed something.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Visit visit = new VisitFactory(context).FindObject(_visitUid);
                if (visit != null)
                {
                    WorkflowLog workflowLog = WorkflowLog.Create("Visit.SyncSuperbills", WorkflowLogType.RootLog);
                    try
                    {
                        // The sync uses the current user's AR batch, which UpdateBatch can change
                        // from the page.
                        visit.SyncSuperbills(PrmApplication.ApplicationContext.CurrentUser.ARBatchUid, true, workflowLog);
                        if (context.HasChanges)
                        {
                            context.SaveChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are written to the workflow log and not rethrown, so Unload
                        // still removes the strip, ribbon and locks.
                        workflowLog.Add("Catch In SyncSuperbills with visit " + _visitUid.ToString(), true);
                        workflowLog.Add("Exception Stack: " + ex.StackTrace, false);
                    }
                }
            }
        }

        if (_addPatientToolStrip != null)
        {
            HostForm.RemoveToolStrip(_addPatientToolStrip, true);
            _addPatientToolStrip = null;
        }

        if (menuRibbon != null)
        {
            // The ribbon is removed and disposed only when the host is a PrmForm; otherwise the
            // field keeps its reference.
            if (HostForm is PrmForm frm)
            {
                frm.Controls.Remove(menuRibbon);
                menuRibbon.Dispose();
                menuRibbon = null;
            }
        }

        if (locks != null)
        {
            // One unlock call per registered id, duplicates included; nulling the list makes a
            // second Unload skip this.
            locks.ForEach(lockId => _lockRestRepository.PutGroupUnlock(lockId));
            locks = null;
        }

        // The base unload runs last, after this class has released its own controls and locks.
        base.Unload();
    }

    /// <summary>
    /// Maps each page event name to its handler; the last two read their payload as a PkRequest
    /// instead of a raw BridgeEvent.
    /// </summary>
    protected override void AddBridgeEventListeners()
    {
        Bridge.AddScopedEventListener("editOutstandingOrder", EditOutstandingOrder);
        Bridge.AddScopedEventListener("closePatientDashboard", ClosePatientDashboard);
        Bridge.AddScopedEventListener("openAssessments", OpenAssessments);
        Bridge.AddScopedEventListener("registerLock", RegisterLock);
        Bridge.AddScopedEventListener("updateBatch", UpdateBatch);
        Bridge.AddScopedEventListener("openAttachment", OpenAttachment);
        Bridge.AddScopedEventListener("visitIdChangedFND", UpdateVisitId);
        Bridge.AddScopedEventListener("userSettingRequest", GetUserSetting);
        Bridge.AddScopedEventListener("userSettingSet", SetUserSetting);
        Bridge.AddScopedEventListener("getPredefinedUserSetting", GetPredefinedUserSetting);
        Bridge.AddScopedEventListener("disableFNDClose", DisableClose);
        Bridge.AddScopedEventListener("openFindProblem", OpenFindProblem);
        Bridge.AddScopedEventListener<MobileProblemDiagnosisHistory.PkRequest>("review-related-visits", ReviewRelatedVisits);
        Bridge.AddScopedEventListener<MobileProblemDiagnosisHistory.PkRequest>("display-info-web-page", DisplayInfoWebPage);
    }

    /// <summary>
    /// Add Browser Headers
    /// </summary>
    private void AddMobileBrowserHeaders()
    {
        AddPersiviaHeaders();
    }

    /// <summary>
    /// Add headers to the browser that notify the Stellar server that this is a PRM mobile browser request
    /// </summary>
    private void AddPersiviaHeaders()
    {
        // Returns before touching the browser when CDSM is disabled, so no header is set in that
        // case.
        using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
        {
            var persiviaCdsmConfiguration = new PersiviaCdsmConfiguration();

            if (!persiviaCdsmConfiguration.IsCdsmEnabled(context))
            {
                return;
            }

            string baseAddress = persiviaCdsmConfiguration.GetBaseAddress(context);
            string key = "Authorization";
            string clientCredentials = persiviaCdsmConfiguration.GetCredentials(context);

            // Sets an Authorization header holding the configured credentials, passed along with
            // the configured base address.
            _mobileBrowser.SetHeader(baseAddress, key, clientCredentials);
        }
    }

    private void EditOutstandingOrder(BridgeEvent data)
    {
        // The payload must carry OrderUid; only when the edit dialog returns true is the page told
        // to reload, and only its outstanding-orders data.
        if (ControlOutstandingOrder.EditOutstandingOrder(HostForm as PrmForm, data.Data["OrderUid"].ToObject<Guid>()))
        {
            // force reload of grid on dashboard
            Bridge.FireEvent("reload-dashboard-data", new { DataType = "outstanding-orders" });
        }
    }

    /// <summary>
    /// Close patient dashboard
    /// </summary>
    /// <param name="data"></param>
    private void ClosePatientDashboard(BridgeEvent data)
    {
        // An optional message from the page is shown as a warning before anything else happens.
        string message = data.Data.Value<string>("Message");
        if (!string.IsNullOrEmpty(message))
        {
            ShowMessage(message, "Patient Dashboard");
        }

        // Closing from the page turns off the superbill sync that Unload would otherwise run.
        _syncSuperbillNeeded = false;

        // check show Unified Summary.
        bool doShowUnifiedSummary = _showUnifiedSummary && PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("ShowUnifiedSummary", true);

        if (doShowUnifiedSummary && _visitUid != Guid.Empty)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Cleared before the lookup, so a failed or skipped summary is not offered again
                // on a later close.
                _showUnifiedSummary = false;
                Visit visit = new VisitFactory(context).FindObject(_visitUid);
                // Only a visit that was open when reported and is completed by now gets the
                // summary.
                if (visit != null && visit.IsCompleted)
                {
                    using (ControlBrowser controlBrowser = new ControlBrowser())
                    {
                        SummaryRecipientProviderList = new List<SummaryRecipientProvider>();
                        // Modal summary page for the visit's patient; the recipient list is
                        // created just before and set to null once the dialog is gone.
                        using (FormEdit formPatientProviderSummary = new FormEdit("Patient/Provider Summary", Guid.Empty, controlBrowser, true))
                        {
                            formPatientProviderSummary.Tag = this;
                            string url = "http://local/FNC/PatientProviderSummary.html?PatientUid=" + visit.PatientUid;
                            controlBrowser.WebBrowser.NavigateToUrl(url);
                            formPatientProviderSummary.FormBorderStyle = FormBorderStyle.Sizable;
                            // On OK, recipients are collected, reports generated, then sent, in
                            // that order and on the visit's own context.
                            if (formPatientProviderSummary.ShowDialog(HostForm as PrmForm) == DialogResult.OK)
                            {
                                SaveFNCUtil.CollectSummaryRecipientProviderOptions(SummaryRecipientProviderList, visit.Context, visit, false, HostForm as PrmForm, visit.RenderingProviderUid);
                                // NOTE: IgnoreDocumentReport as False means generate Document Report.  
                                SaveFNCUtil.GenrateSummaryDocumentReports(SummaryRecipientProviderList, visit.Context, visit, false, HostForm as PrmForm);
                                SaveFNCUtil.SendSummaryDocumentReports(SummaryRecipientProviderList, visit.Context, false, HostForm as PrmForm);
                            }
                        }
                        SummaryRecipientProviderList = null;
                    }
                }
            }
        }

        // Close form.
        (HostForm as PrmForm).Close();

        // The appointment and calendar notifications go out after the form is closed.
        NotifyBusinessObjectUpdate();
    }

    /// <summary>
    /// Notify Calendar and Provider 'ListCalendar' event changed
    /// </summary>
    private void NotifyBusinessObjectUpdate()
    {
        // Needs both an appointment id and a patient id; otherwise nothing is notified.
        if (Options.AppointmentId != null && Options.Id != null)
        {
            // The appointment update carries the patient id; the appointment is then loaded to
            // also notify its calendar with the start time.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Appointment), Options.AppointmentId.Value, Options.Id.Value);
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // load with Rule IncludeSuperbillNoteOnly to avoid too many joins
                Appointment appt = context.GetObjectFromTable<Appointment>(Options.AppointmentId, ObjectContext.LoadRules.Preferred);
                // The calendar notification is skipped when the appointment is not found or has no
                // calendar.
                if (appt != null && appt.CalendarUid != Guid.Empty)
                {
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListCalendar), appt.CalendarUid, appt.StartDateTime);
                }
            }
        }
    }

    /// <summary>
    /// Shows a warning message over the host form
    /// </summary>
    /// <param name="message"></param>
    /// <param name="caption"></param>
    private void ShowMessage(string message, string caption)
    {
        // Uses the host form as owner when it is a PrmForm, and otherwise shows a box without an
        // owner.
        if (HostForm is PrmForm frm)
        {
            FlexibleMessageBox.Show(frm, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
            FlexibleMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    private void OpenAttachment(BridgeEvent obj)
    {

        // An event without attachmentId is ignored and leaves the current shell untouched.
        if (!obj.Data.TryGetValue("attachmentId", out JToken attachmentIdToken))
        {
            return;
        }

        string attachmentId = attachmentIdToken.Value<string>();
        
        // Each shell saves through its own context, which stays open for as long as the shell
        // watches the attachment, so an earlier attachment still open keeps saving its edits.
        // Dispose releases every shell and context opened here.
        if (_shell != null)
            _openedAttachments.Add(_shell);
        if (_context != null)
            _openedAttachments.Add(_context);

        // A new context for each attachment, not disposed here; it lives in _context until the
        // next attachment or Dispose.
        var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
        _context = context;

        Attachment attachment = new AttachmentFactory(context).FindObject(attachmentId);
        _shell = new ShellAttachment(false)
        {
            Attachment = attachment,
            WatchForChanges = true
        };
        // The handler captures the local context rather than the field, so each shell keeps saving
        // through its own context after a newer one replaces _context.
        _shell.AttachmentChanged += (sender, e) => context.SaveChanges();
        _shell.OpenAttachment(false);


    }

    private void RegisterLock(BridgeEvent data)
    {
        // An InstanceId that is not a GUID is dropped without notice; the same id sent twice is
        // added and unlocked twice.
        if (Guid.TryParse(data.Data.Value<string>("InstanceId"), out var lockId))
        {
            locks.Add(lockId);
        }
    }

    private void OpenAssessments(BridgeEvent data)
    {
        // visitId is required, since Guid.Parse throws when it is missing or malformed; an empty
        // visitAssessmentFormId means Guid.Empty.
        string visitId = data.Data.Value<string>("visitId");
        string visitAssessmentId = data.Data.Value<string>("visitAssessmentFormId");
        Guid visitGuid = Guid.Parse(visitId);
        Guid visitAssessmentGuid = Guid.Empty;
        if (!string.IsNullOrEmpty(visitAssessmentId))
        {
            visitAssessmentGuid = Guid.Parse(visitAssessmentId);
        }

        FormAssessmentForFND frmAsessments = new FormAssessmentForFND(HostForm, visitGuid, visitAssessmentGuid, "Edit Assessments");
        DialogResult dialog = frmAsessments.ShowInDialog(HostForm as IWin32Window);

        // All three flags stay false unless the dialog returns OK; for example, OK with only
        // diagnoses changed yields true, false, true.
        var AssessmentsUpdatedDto = new AssessmentsUpdatedDto()
        {
            AssessmentUpdated = false, ProcedureUpdated = false, DiagnosisUpdated = false
        };
        if (dialog == DialogResult.OK)
        {
            AssessmentsUpdatedDto.AssessmentUpdated = true;
            AssessmentsUpdatedDto.ProcedureUpdated = frmAsessments.ProcedureUpdated;
            AssessmentsUpdatedDto.DiagnosisUpdated = frmAsessments.DiagnosisUpdated;
        }

        // The page is answered even when the dialog is cancelled, so it can stop waiting.
        OnAssessmentsUpdated(AssessmentsUpdatedDto);
    }

    /// <summary>
    /// Sends the update flags to the page as the assessmentUpdated event.
    /// </summary>
    public void OnAssessmentsUpdated(AssessmentsUpdatedDto updatedDto)
    {
        Bridge.FireEvent("assessmentUpdated", updatedDto);
    }

    private void UpdateBatch(BridgeEvent data)
    {
        // ARBatchId must parse as a GUID; it becomes the current user's batch, which the superbill
        // sync in Unload reads.
        string aRBatchUid = data.Data.Value<string>("ARBatchId");
        Guid newBatchUid = Guid.Parse(aRBatchUid);
        PrmApplication.ApplicationContext.CurrentUser.SetARBatch(newBatchUid);
    }

    private void UpdateVisitId(BridgeEvent data)
    {
        // Ignored when there is no tool strip (no patient id or menu strips hidden) or when
        // InstanceId is not a GUID.
        if (_addPatientToolStrip != null && Guid.TryParse(data.Data.Value<string>("InstanceId"), out Guid visitId))
        {
            _addPatientToolStrip.SetVisit(visitId);
            _visitUid = visitId;

            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Loads the visit together with its superbills and their procedures in one fetch.
                DynamicQualifier q = new DynamicQualifier();
                q.AppendCondition("VisitUid", _visitUid);
                FetchSpecification<Visit> fsVisit = new FetchSpecification<Visit>(context)
                {
                    Qualifier = q.Qualifer,
                    Spans = new string[] { "SuperbillVisit", "SuperbillVisit.SuperbillProcedureSuperbill" }
                };
                IEntityObjectList<Visit> visitList = fsVisit.GetObjects();

                // The sync is turned off when no single visit is found, it has no superbill, or
                // any superbill has no procedures; for example, superbills with 3 and 0 procedures
                // turn it off. Nothing here turns it back on.
                if (visitList.Count != 1 || visitList[0].SuperbillVisit.Count < 1)
                {
                    _syncSuperbillNeeded = false;
                }
                else
                {
                    foreach (var superbill in visitList[0].SuperbillVisit)
                    {
                        if (superbill.SuperbillProcedureSuperbill.Count < 1)
                        {
                            _syncSuperbillNeeded = false;
                        }
                    }
                }

                // This only ever sets the flag; a later completed visit does not clear it.
                if (visitList.Count == 1 && visitList[0].IsCompleted == false)
                {
                    // set _showUnifiedSummary = true if visit has is not completed.
                    _showUnifiedSummary = true;
                }
            }
        }
    }

    /// <summary>
    /// prmPath and attribute must be present; the reply on userSettingListener is the attribute
    /// value, or an empty string when the attribute is absent.
    /// </summary>
    private void GetUserSetting(BridgeEvent data)
    {
        // send back to WebClient
        var prmPath = (data.Data["prmPath"]).ToString();
        var attribute = (data.Data["attribute"]).ToString();
        XmlElement element = PrmApplication.ApplicationContext.CurrentUser.GetElement(prmPath, false);
        string attributeVal = element.HasAttribute(attribute) ? element.GetAttribute(attribute) : "";
        Bridge.FireEvent("userSettingListener", attributeVal);
    }

    /// <summary>
    /// Overwrites the attribute when it exists and otherwise creates it on the element's owner
    /// document, then confirms to the page with true.
    /// </summary>
    private void SetUserSetting(BridgeEvent data)
    {
        var prmPath = (data.Data["prmPath"]).ToString();
        var attribute = (data.Data["attribute"]).ToString();
        var value = (data.Data["value"]).ToString();
        XmlElement element = PrmApplication.ApplicationContext.CurrentUser.GetElement(prmPath, false);

        XmlAttribute attributeNode = element.Attributes[attribute];
        if (attributeNode == null)
        {
            attributeNode = element.OwnerDocument.CreateAttribute(attribute);
            element.Attributes.Append(attributeNode);
        }
        attributeNode.Value = value;
        Bridge.FireEvent("userSettingSet", true);
    }

    /// <summary>
    /// Only preselectedDpnGroupUid is answered; any other name gets no reply.
    /// </summary>
    private void GetPredefinedUserSetting(BridgeEvent data)
    {
        var settingName = data.Data["name"].ToString();

        if (settingName == "preselectedDpnGroupUid")
        {
            var type = data.Data["type"].ToString();
            var procedureUid = data.Data["procedureUid"].ToString();

            // For example, type "A" and procedureUid "B" select the Procedure element whose
            // ProcedureUid is B under DynamicProcedureNote/A.
            string xpath = $"//CurrentUser/Settings/DynamicProcedureNote/{type}/Procedure[@ProcedureUid='{procedureUid}']";
            XmlElement element = PrmApplication.ApplicationContext.CurrentUser.GetElement(xpath, false);
            string attributeVal = element.HasAttribute("PreSelectedDpnGroupUid") ? element.GetAttribute("PreSelectedDpnGroupUid") : "";
            string attributeVal2 = element.HasAttribute("PreSelectedUserDefinedTemplateUid") ? element.GetAttribute("PreSelectedUserDefinedTemplateUid") : "";
            // Each missing attribute is returned as an empty string, so the page always gets both
            // fields.
            Bridge.FireEvent("predefinedUserSettingListener", new { PreSelectedDpnGroupUid = attributeVal, PreSelectedUserDefinedTemplateUid = attributeVal2 });
        }
    }

    /// <summary>
    /// Works only when the host is a FormClose; other hosts leave the close button as it is.
    /// </summary>
    private void DisableClose(BridgeEvent data)
    {
        // get the hosting form
        var hostForm = HostForm as FormClose;

        // if the form the control is being shown on isn't a FormClose, exit
        if (hostForm == null)
        {
            return;
        }

        // subscribe to close before event
        hostForm.ClosingBefore += Frm_ClosingBefore;

        // disable or enable close button
        if ((bool)data.Data["DisableClose"])
        {
            hostForm.ButtonClose.Enabled = false;
            disableClose = true;
        }
        else
        {
            hostForm.ButtonClose.Enabled = true;
            disableClose = false;
        }
    }

    private void OpenFindProblem(BridgeEvent data)
    {
        // Can be null when the host is not a FormClose; it is then used as a null owner for the
        // cursor and dialog.
        FormClose hostForm = HostForm as FormClose;

        // Get instance id
        if (!data.Data.TryGetValue("InstanceId", out JToken instanceEl))
        {
            return;
        }

        using (PrmCursor wait = new PrmCursor(hostForm))
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                using (FormFind frmFind = new FormFind(context, nameof(ListDisease)))
                {
                    // Multi-select disease search; on OK the selected GUIDs are sent, and on
                    // cancel the page gets no reply.
                    frmFind.ControlFind.MultiSelect = true;
                    DialogResult result = frmFind.ShowDialog(hostForm);
                    if (result == DialogResult.OK)
                    {
                        ArrayList diseaseList = frmFind.ControlFind.SelectedItems.GetGuidList();
                        Bridge.FireEvent("problems-selection-from-prm", new { instanceId = instanceEl, problemIds = diseaseList });
                    }
                }
            }
        }
    }

    public void DisplayInfoWebPage(MobileProblemDiagnosisHistory.PkRequest request)
    {
        var hostForm = HostForm as FormClose;
        using (PrmCursor wait = new PrmCursor(hostForm))
        {
            // An empty InfoButtonURL setting shows a notice, while "-" turns the button off
            // without any message.
            string url = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<string>("InfoButtonURL");
            if (string.IsNullOrEmpty(url))
            {
                MessageBox.Show(hostForm, "InfoButton is unavailable", "No Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (url == "-")
            {
                return;
            }

            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                using (Process process = new Process())
                {
                    PatientProblemDiagnosisHistory ppdh = context.GetObject<PatientProblemDiagnosisHistory>(request.Pk);
                    // Problems are looked up by the SNOMED concept id of the linked disease;
                    // diagnoses use their codes instead.
                    if (ppdh.IsPatientProblem)
                    {
                        string snomed = "";
                        if (ppdh != null)
                        {
                            // A problem with no linked disease gets an empty concept id and so the
                            // notice below.
                            snomed = ppdh.DiseaseUid != Guid.Empty ? ppdh.Disease.SnomedConceptID : "";
                        }

                        if (string.IsNullOrEmpty(snomed))
                        {
                            MessageBox.Show(hostForm, "This problem has not been related to a disease with a SNOMED Concept ID.", "No Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // The search URL is used as the process file name, and ErrorDialog
                        // requests a system error dialog if it cannot be opened.
                        process.StartInfo.ErrorDialog = true;
                        url += "?mainSearchCriteria.v.cs=2.16.840.1.113883.6.96&mainSearchCriteria.v.dn=&informationRecipient.languageCode.c=en&mainSearchCriteria.v.c=" + snomed;
                        process.StartInfo.FileName = url;
                        process.Start();
                    }
                    else
                    {
                        // Code9 is preferred, and Code10 is used only when Code9 is empty; if both
                        // are empty, the code parameter is left empty.
                        string bothCodes = ppdh.Code9;
                        if (string.IsNullOrEmpty(bothCodes))
                        {
                            bothCodes = ppdh.Code10;
                        }
                        process.StartInfo.ErrorDialog = true;
                        url += "?mainSearchCriteria.v.cs=2.16.840.1.113883.6.103&mainSearchCriteria.v.dn=&informationRecipient.languageCode.c=en&mainSearchCriteria.v.c=" + bothCodes;
                        process.StartInfo.FileName = url;
                        process.Start();
                    }
                }
            }
        }
    }

    private void ReviewRelatedVisits(MobileProblemDiagnosisHistory.PkRequest request)
    {
        // Needs a patient id in Options, since Options.Id.Value is read below.
        FormClose hostForm = HostForm as FormClose;
        using (PrmCursor wait = new PrmCursor(hostForm))
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            { 
                using (ControlReviewProblemRelatedVisit control = new ControlReviewProblemRelatedVisit())
                {
                    PatientProblemDiagnosisHistory ppdh = context.GetObject<PatientProblemDiagnosisHistory>(request.Pk);
                    control.Dock = DockStyle.None;
                    // The grid lists visits related to the problem's disease for this patient,
                    // with the current visit id passed along.
                    control.LoadSpread(Options.Id.Value, ppdh.DiseaseUid, VisitUid, context);
                    control.Padding = new Padding(0, 0, 4, 7);
                    using (FormClose frm = new FormClose("Review Related Diagnosis for " + ppdh.Name, control))
                    {
                        frm.HelpName = "Review Related Diagnosis";
                        frm.MinimizeBox = false;

                        frm.ShowDialog(hostForm);
                    }
                }
            }
        }
    }



    /// <summary>
    /// Cancels closing only while the page has disabled close.
    /// </summary>
    private void Frm_ClosingBefore(object sender, CancelEventArgs e)
    {
        // cancel closing if disableClose is true
        if (disableClose)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Dispose the attachment shell and its object context
    /// </summary>
    public override void Dispose()
    {
        // The current shell is released before its context; the IsDisposed checks skip objects
        // already released.
        if (_shell != null && !_shell.IsDisposed)
            _shell.Dispose();

        if (_context != null && !_context.IsDisposed)
            _context.Dispose();

        // Shells and contexts of attachments opened earlier, each shell before its context.
        _openedAttachments.ForEach(opened => opened.Dispose());
        _openedAttachments.Clear();

        // The base dispose runs after every attachment shell and context has been released.
        base.Dispose();
    }

    /// <summary>
    /// Options passed to the patient dashboard
    /// </summary>
    public class OptionsDto
    {
        /// <summary>
        /// Patient uid used for the tool strip, ribbon, notifications and related visits; when
        /// null, the strip and ribbon are not added.
        /// </summary>
        public Guid? Id { get; set; }

        public Guid? ConfigId { get; set; }

        public Guid? ArBatchId { get; set; }

        /// <summary>
        /// Together with Id, makes closing the dashboard notify the appointment and its calendar.
        /// </summary>
        public Guid? AppointmentId { get; set; }
    }
    }
}
