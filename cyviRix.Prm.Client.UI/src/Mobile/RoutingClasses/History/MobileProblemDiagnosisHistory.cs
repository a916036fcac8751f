/*
 * Connects the problem/diagnosis history web view to the desktop visit. Handlers registered in
 * AddBridgeEventListeners receive web events and act on the WinForms control, visit note and
 * object context held in Context. The EVENTS methods push changes back through Bridge.FireEvent.
 * Init hooks the visit's VisitDiagnosis rows, so each completed row update fires
 * refreshProblemDiagnosisList and sets NeedToRefresh. ProblemDiagnosisChanged sets
 * suppressRefreshBridgeEvent for its duration, so refresh events raised while it reloads data are
 * not sent back to the web page. Dialogs for the info page, related visits and the disease finder
 * open modally over the host form.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using JsBridge.Interfaces;
using JsBridge.Models;
using Neo.Core;
using Neo.Extensions;
using Neo.Framework;
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History
{
    [Mobile("problemDiagnosisHistory", "Problem/Diagnosis History")]
    public class MobileProblemDiagnosisHistory : MobileRoutingWithContext<MobileProblemDiagnosisHistory.ContextDto, MobileProblemDiagnosisHistory.OptionsDto>
    {
        public override string Title
        {
            get { return "Problem/Diagnosis History"; }
        }
        public class ContextDto
        {
            public ControlProblemDiagnosisNow controlProblemDiagnosisNow { get; set; }
            public ObjectContext ObjectContext { get; set; }
            public IVisitNoteBase VisitNoteBase { get; set; }
        }
        /// <summary>
        /// Runs base.Init before reading Context. Only an IVisitNote exposes a Visit, so other
        /// IVisitNoteBase kinds get no row-update hook and never trigger a refresh from this
        /// source.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            bool result = base.Init(hostForm, bridge);
            if (Context.VisitNoteBase is IVisitNote visitNote)
            {
                visitNote.Visit.VisitDiagnosisVisit.RowUpdateComplete += VisitDiagnosisVisit_RowUpdateComplete;
            }
            return result;
        }
        public class OptionsDto
        {
            public bool ShowBanner { get; set; }
            public bool InFNC { get; set; }
            public bool IsReadonly { get; set; }
            public Guid PatientId { get; set; }
            public Guid ProviderId { get; set; }
            public Guid FilterId { get; set; }
            public string VisitDate { get; set; }
            public Guid VisitId { get; set; }
            public string Columns { get; set; }
        }
        [Serializable]
        public class ColumnsDto
        {
            public string Name { get; set; }
            public string Caption { get; set; }
            public string Visible { get; set; }
            public string Width { get; set; }
            public string Wordwrap { get; set; }
        }

        /// <summary>
        /// Each web event name is bound to one handler and its request type; for example,
        /// problem-diagnosis-count arrives as a CountRequest.
        /// </summary>
        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<EmptyRequest>("refresh-column-request", RefreshColumn);
            Bridge.AddScopedEventListener<AddFromHCCRequest>("problem-diagnosis-changed", ProblemDiagnosisChanged);
            Bridge.AddScopedEventListener<PkRequest>("review-related-visits", ReviewRelatedVisits);
            Bridge.AddScopedEventListener<PkRequest>("display-info-web-page", DisplayInfoWebPage);
            Bridge.AddScopedEventListener<CountRequest>("problem-diagnosis-count", SetIsSelected);
            Bridge.AddScopedEventListener<EmptyRequest>("openFindProblem", OpenFindProblem);
        }
        /// <summary>
        /// Raised after a VisitDiagnosis row of the visit finishes updating. The web list is told
        /// to reload unless that is suppressed, and NeedToRefresh is set even when it is
        /// suppressed.
        /// </summary>
        private void VisitDiagnosisVisit_RowUpdateComplete(object sender, EntityObjectEventArgs e)
        {
            OnRefreshProblemDiagnosisList();
            NeedToRefresh = true;
        }
        public class EmptyRequest
        {

        }
        public class AddFromHCCRequest
        {
            public bool AddedFromHCC { get; set; }
        }
        public class PkRequest
        {
            public Guid Pk { get; set; }
        }
        public class CountRequest
        {
            public int Count { get; set; }
        }


        #region REQUEST-RESPONSES
        /// <summary>
        /// The web page reports how many problems are selected, and the control counts as selected
        /// for any positive count: 0 gives false and 3 gives true.
        /// </summary>
        public void SetIsSelected(CountRequest request)
        {
            Context.controlProblemDiagnosisNow.IsSelected = (request.Count > 0);
        }

        public void RefreshColumn(EmptyRequest request)
        {
            Context.controlProblemDiagnosisNow.ForceColumnOrderHiddenChangedEvent();
        }

        /// <summary>
        /// True only while ProblemDiagnosisChanged runs; OnRefreshProblemDiagnosisList checks it so
        /// a refresh is not echoed back to the page that caused the change.
        /// </summary>
        private bool suppressRefreshBridgeEvent;
        /// <summary>
        /// Reacts to a change made in the web page, and sets Modified first on every path. A plain
        /// change broadcasts a VisitDiagnosis update with Guid.Empty rather than a specific row,
        /// then reloads the visit's diagnoses through the LoadVisitDX query. An HCC addition works
        /// through the visit's BackgroundSave instead, and is skipped entirely when the note is not
        /// an IVisitNote or the visit has no BackgroundSave.
        /// </summary>
        public void ProblemDiagnosisChanged(AddFromHCCRequest request)
        {
            suppressRefreshBridgeEvent = true;

            //this so we can see it is updated. 
            Context.controlProblemDiagnosisNow.Modified = true;
            if (!request.AddedFromHCC)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(VisitDiagnosis), Guid.Empty);
                if (Context.VisitNoteBase is IVisitNote vn)
                    Context.ObjectContext.FetchEntityList("LoadVisitDX", "@p_VisitUid", vn?.VisitUid);
            }
            else
            {
                if (Context.VisitNoteBase is IVisitNote vn2 && vn2.Visit?.BackgroundSave != null)
                {
                    // Each table name is registered with BackgroundSave before its first row is
                    // marked UpdateCompleted; both calls are guarded, so an empty list is skipped.
                    vn2.Visit.BackgroundSave.AddProcessedTableNames(typeof(VisitDiagnosis).Name);
                    var list = Context.ObjectContext.FetchEntityList("LoadVisitDX", "@p_VisitUid", vn2.VisitUid);
                    if (list != null && list.Count > 0)
                        list[0].UpdateCompleted();
                    vn2.Visit.BackgroundSave.AddProcessedTableNames("PatientProblemDiagnosisHistory");
                    if (Context.VisitNoteBase.Patient.PatientProblemDiagnosisHistoryPatient.Count > 0)
                        Context.VisitNoteBase.Patient.PatientProblemDiagnosisHistoryPatient[0].UpdateCompleted();
                }
            }

            suppressRefreshBridgeEvent = false;
        }
        /// <summary>
        /// Opens an external information page for one history record. The base address comes from
        /// the user's InfoButtonURL setting: an empty value shows a message, the value "-" turns
        /// the button off silently, and any other value gets a query string appended.
        /// </summary>
        public void DisplayInfoWebPage(PkRequest request)
        {
            string rawUrl = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<string>("InfoButtonURL");
            if (String.IsNullOrEmpty(rawUrl))
            {
                MessageBox.Show(Context.controlProblemDiagnosisNow.FindForm(),
                    "InfoButton is unavailable", "No Information",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (rawUrl == "-") //Don't show.
                return;

            // Reads the record through its own short-lived ObjectContext, disposed with the
            // process object at the end of the block, rather than the route's shared context.
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            using (Process browserProcess = new Process())
            {
                string url;
                PatientProblemDiagnosisHistory problemDiagnosis = oc.GetObject<PatientProblemDiagnosisHistory>(request.Pk);

                // Patient problems are looked up by the linked disease's SNOMED concept ID. A
                // DiseaseUid of Guid.Empty leaves the ID empty, which shows a message and opens
                // nothing.
                if (problemDiagnosis.IsPatientProblem)
                {
                    string snomedID = "";

                    if (problemDiagnosis != null)
                    {
                        snomedID = problemDiagnosis.DiseaseUid != Guid.Empty ? problemDiagnosis.Disease.SnomedConceptID : "";
                    }

                    if (String.IsNullOrEmpty(snomedID))
                    {
                        MessageBox.Show(Context.controlProblemDiagnosisNow.FindForm(),
                            "This problem has not been related to a disease with a SNOMED Concept ID.", "No Information",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Both branches build the same four parameters and differ only in the
                    // code-system value and the code: a concept ID S ends the query with
                    // mainSearchCriteria.v.c=S.
                    url =
                        "mainSearchCriteria.v.cs=2.16.840.1.113883.6.96&" +
                        "mainSearchCriteria.v.dn=&" +
                        "informationRecipient.languageCode.c=en&" +
                        "mainSearchCriteria.v.c=" + snomedID;
                }
                else
                {
                    // Code9 is preferred, and Code10 is used only when Code9 is null or empty; if
                    // both are empty, the query ends with an empty v.c value.
                    string diagnosisCode = problemDiagnosis.Code9;

                    if (String.IsNullOrEmpty(diagnosisCode))
                    {
                        diagnosisCode = problemDiagnosis.Code10;
                    }

                    url =
                        "mainSearchCriteria.v.cs=2.16.840.1.113883.6.103&" +
                        "mainSearchCriteria.v.dn=&" +
                        "informationRecipient.languageCode.c=en&" +
                        "mainSearchCriteria.v.c=" + diagnosisCode;
                }

                browserProcess.StartInfo.ErrorDialog = true;
                // The target is the setting, then "?", then the query, so setting B gives
                // B?mainSearchCriteria.v.cs=…; ErrorDialog makes a failed start show the system
                // error dialog.
                browserProcess.StartInfo.FileName = rawUrl + "?" + url;
                browserProcess.Start();
            }
        }
        /// <summary>
        /// Shows the visits related to one history record's disease in a modal dialog. The record
        /// is read from the route's Context.ObjectContext, while the grid is loaded with the visit
        /// note's ObjectContext. The wait cursor stays up through loading and the dialog.
        /// </summary>
        public void ReviewRelatedVisits(PkRequest request)
        {
            using (new PrmCursor(Context.controlProblemDiagnosisNow.FindForm()))
            using (ControlReviewProblemRelatedVisit controlReviewProblemRelatedVisit = new ControlReviewProblemRelatedVisit())
            {
                PatientProblemDiagnosisHistory problemDiagnosis =
                    Context.ObjectContext.GetObject<PatientProblemDiagnosisHistory>(request.Pk);

                controlReviewProblemRelatedVisit.Dock = DockStyle.None;

                controlReviewProblemRelatedVisit.LoadSpread(
                    Context.VisitNoteBase.PatientUid,
                    problemDiagnosis.DiseaseUid,
                    Context.VisitNoteBase.VisitUid,
                    Context.VisitNoteBase.ObjectContext);

                controlReviewProblemRelatedVisit.Padding = new Padding(0, 0, 4, 7);

                using (var formClose =
                    new FormClose("Review Related Diagnosis for " + problemDiagnosis.Name, controlReviewProblemRelatedVisit))
                {
                    formClose.HelpName = "Review Related Diagnosis";
                    formClose.MinimizeBox = false;
                    formClose.ShowDialog(Context.controlProblemDiagnosisNow.FindForm());
                }

                // After the dialog closes, a non-empty Code on the control opens the past-notes
                // review for the patient. The "as" cast yields null for a parent that is not a
                // PrmForm, and that null is passed on.
                if (!string.IsNullOrEmpty(controlReviewProblemRelatedVisit.Code))
                {
                    PrmForm parentForm = Context.controlProblemDiagnosisNow.FindForm() as PrmForm;
                    MainMenu.ReviewPastNotes(parentForm, Context.VisitNoteBase.PatientUid);
                }
                return;
            }
        }

        /// <summary>
        /// Lets the user pick one or more diseases from the ListDisease find dialog in a fresh
        /// ObjectContext. On OK, their GUIDs go to the page as problems-selection-from-prm with
        /// VisitPatientProblemDiagnosisUid set to -1; Cancel sends nothing.
        /// </summary>
        public void OpenFindProblem(EmptyRequest request)
        {
            DialogResult result;
            PrmForm parentForm = HostForm as PrmForm;
            using (var cc = new PrmCursor(parentForm))
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                using (FormFind formFind = new FormFind(oc, "ListDisease"))
                {
                    formFind.ControlFind.MultiSelect = true;
                    result = formFind.ShowDialog(parentForm);
                    if (result == DialogResult.OK)
                    {
                        ArrayList alProblemList = formFind.ControlFind.SelectedItems.GetGuidList();
                        Bridge.FireEvent("problems-selection-from-prm", new
                        {
                            VisitPatientProblemDiagnosisUid = -1,
                            DxGuidList = alProblemList
                        });
                    }
                }
            }
        }
        #endregion
        #region EVENTS
        /// <summary>
        /// Set by the row-update handler and never cleared in this class.
        /// </summary>
        public bool NeedToRefresh = false;
        public void OnFilterIdChange(Guid filterId)
        {
            this.Bridge.FireEvent("filterIdChanged", filterId);
        }
        /// <summary>
        /// Fires providerIdChanged only when the value differs, so setting the same ID twice sends
        /// one event; filter and column changes are forwarded every time.
        /// </summary>
        public void OnProviderIdChange(Guid providerId)
        {
            if (providerId != this.ProviderId)
            {
                this.ProviderId = providerId;
                this.Bridge.FireEvent("providerIdChanged", providerId);
            }
        }
        public void OnColumnsChange(Object data)
        {
            this.Bridge.FireEvent("columnsChanged", data);
        }
        public void OnRefreshProblemDiagnosisList()
        {
            // Drops the refresh while ProblemDiagnosisChanged is running.
            if (suppressRefreshBridgeEvent == true) return;
            this.Bridge.FireEvent("refreshProblemDiagnosisList", null);
        }
        #endregion
        public Guid ProviderId { get; set; }
    }
}
