/*
 * Shows a visit's Rx summary in an embedded web browser and keeps it current while the visit is
 * edited. LoadDataAsync stores the visit note and XML and awaits the patient-history stored query,
 * plus the medication query in the form overload, against the visit note's object context. The
 * fncParent overload also subscribes to row update and delete events on the visit's procedures and
 * on the patient's medications, history and problem diagnoses. Those events, the Refresh button,
 * LoadUI and the control becoming visible all end in Redraw, which runs on the UI thread, skips
 * overlapping refreshes and navigates the browser to a fixed local page. AutoShowVisitRxSummary
 * and the two Switch methods keep rxTabState and otherTabState so each tab group gets its own
 * docked-slider state.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Crownwood.DotNetMagic.Docking;
using log4net;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.WebBrowser;
using cyviRix.Framework.NeoWrapper;
using System.Xml;
using System.Security.Principal;

namespace cyviRix.Prm.Client.UI.FNC
{
    public partial class ControlVisitRxSummary : PrmDOUserControl, IFNCSliderReadOnlyAsync
    {
        #region Data Members

        /// <summary>
        /// Slider state remembered for the Rx tab. It starts as Floating so the first
        /// AutoShowVisitRxSummary call passes its guard. It becomes Collapsed after an auto-show
        /// and is captured from the slider in SwitchToOtherTabs.
        /// </summary>
        protected PrmSliderStateValues rxTabState = PrmSliderStateValues.Floating;
        /// <summary>
        /// Slider state remembered for the other tabs. SwitchToRxTab captures it and
        /// SwitchToOtherTabs restores it.
        /// </summary>
        protected PrmSliderStateValues otherTabState = PrmSliderStateValues.Floating;
        private bool _forceLoadRxSummary = false;
        protected IVisitNote visitNote;
        protected StringBuilder sb;
        protected string allergies;
        protected string medicalHistory;
        protected string _mmpocHTML = "";
        protected bool eventsAssigned;
        /// <summary>
        /// Number of refreshes currently marked as running. InRefreshMode is true while it is above
        /// zero, and the Refresh button is enabled only at zero.
        /// </summary>
        private int _inRefreshModeCnt;
        #endregion

        #region Construction

        public ControlVisitRxSummary()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Off the UI thread the method reposts itself with BeginInvoke and returns, so the work
        /// runs later on the UI thread. A call made while a refresh is already counted returns at
        /// once, which keeps the browser from navigating twice for nested triggers.
        /// </summary>
        public void Redraw()
        {
            if (InvokeRequired)
            {
                base.BeginInvoke(new MethodInvoker(this.Redraw));
                return;
            }

            if (InRefreshMode)
            {
                return;
            }
            // On the UI thread the setter calls SetRefreshMode directly. The count therefore rises
            // before navigation starts and falls after it.
            InRefreshMode = true;

            using (new PrmCursor(this))
            {
                RefreshBrowser(null);
            }
            InRefreshMode = false;
        }

        /// <summary>
        /// Only acts while rxTabState is Floating or Hidden. After one successful auto-show the
        /// state is Collapsed, so later calls do nothing until SwitchToOtherTabs stores a different
        /// state.
        /// </summary>
        public void AutoShowVisitRxSummary(Content contentVisitRxSummary, IPrmDockingManager dockingManager, Neo.Core.ObjectContext objectContext)
        {
            if (rxTabState == PrmSliderStateValues.Floating || rxTabState == PrmSliderStateValues.Hidden)
            {
                // Stays Guid.Empty when no drug-allergy history group is found, and that skips the
                // NotEqual condition below.
                Guid denies = Guid.Empty;
                ControlHistoryTab.LoadHistoryGroup(objectContext,
                    visitNote.Patient.Person.GenderUid, visitNote.ClinicCenterUid, visitNote.ProviderKdbUid);

                // If the current group has deny questions, we don't want to include them when checking for history.
                ListHistoryGroup currentGroup = (ListHistoryGroup)objectContext.GetLocalObject(typeof(ListHistoryGroup), SystemGuid.HistoryGroupDrugAllergy);
                if (currentGroup != null)
                    denies = currentGroup.DeniesQuestionUid;

                // Matches drug-allergy history rows active on the visit date. ActiveDate must be
                // on or before the visit date, and InactiveDate must be null or on or after it. A
                // row inactivated on the visit day itself still counts because the comparison is
                // >=.
                Neo.Core.Qualifiers.DynamicQualifier alQualifier = new Neo.Core.Qualifiers.DynamicQualifier();
                alQualifier.AppendCondition("HistoryGroupUid", SystemGuid.HistoryGroupDrugAllergy);
                alQualifier.AppendCondition("ActiveDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.LessThanOrEqual, visitNote.Visit.VisitDate);               
                if (denies != Guid.Empty)
                    alQualifier.AppendCondition("PatientHistoryDetailPatientHistory.QuestionUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.NotEqual, denies);
                alQualifier.BeginGroupCondition(Neo.Core.Qualifiers.DynamicQualifier.ConjunctorType.Or);
                alQualifier.AppendCondition("InactiveDate", null);
                alQualifier.AppendCondition("InactiveDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.GreaterThanOrEqual, visitNote.Visit.VisitDate);
                alQualifier.EndGroupCondition();

                Neo.Core.FetchSpecification alFetch = new Neo.Core.FetchSpecification(typeof(PatientHistory));
                alFetch.Qualifier = alQualifier.Qualifer;

                // Searches the visit note's object context, not the objectContext parameter used
                // for the history group. The rows it can find depend on what LoadDataAsync loaded
                // there.
                Neo.Core.IEntityObjectList<PatientHistory> allergyList = visitNote.ObjectContext.GetLocalObjects(alFetch) as Neo.Core.IEntityObjectList<PatientHistory>;
                if (allergyList.Count > 0)
                {
                    // Hidden content is shown and then switched to auto-hide. Content that is
                    // already visible is toggled only if it is auto-hidden. The slider then has a
                    // collapsed tab either way, matching the state stored below.
                    if (!contentVisitRxSummary.Visible)
                    {
                        dockingManager.ShowContent(contentVisitRxSummary);
                        dockingManager.ToggleContentAutoHide(contentVisitRxSummary);
                    }
                    else
                    {
                        if (contentVisitRxSummary.IsAutoHidden)
                            dockingManager.ToggleContentAutoHide(contentVisitRxSummary);
                    }
                    rxTabState = PrmSliderStateValues.Collapsed;
                }
            }
        }

        /// <summary>
        /// Saves the slider's current state as otherTabState. A collapsed slider stays collapsed;
        /// otherwise the remembered Rx state is restored. For example, if the slider is pinned and
        /// rxTabState is Collapsed, SetNewState toggles auto-hide to collapse it.
        /// </summary>
        public void SwitchToRxTab(IPrmSlider sliderRxSummary, IPrmDockingManager dockingManager)
        {
            otherTabState = sliderRxSummary.State;
            if (otherTabState == PrmSliderStateValues.Collapsed)
                SetNewState(otherTabState, sliderRxSummary, dockingManager);
            else
                SetNewState(rxTabState, sliderRxSummary, dockingManager);
        }

        /// <summary>
        /// Mirror of SwitchToRxTab: saves the slider's state as the Rx state, then restores the
        /// state kept for the other tabs.
        /// </summary>
        public void SwitchToOtherTabs(IPrmSlider sliderRxSummary, IPrmDockingManager dockingManager)
        {
            rxTabState = sliderRxSummary.State;
            SetNewState(otherTabState, sliderRxSummary, dockingManager);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// True increments the count and false decrements it, never below zero. After two true
        /// calls and one false call the count is 1, so the button stays disabled.
        /// </summary>
        protected void SetRefreshMode(bool inRefresh)
        {
            if (inRefresh)
            {
                _inRefreshModeCnt++;
            }
            else
            {
                if (_inRefreshModeCnt > 0)
                {
                    _inRefreshModeCnt--;
                }
            }
            buttonRefresh.Enabled = (_inRefreshModeCnt == 0);
        }

        /// <summary>
        /// Returns without navigating when the parent form is hidden or disposed, or when the
        /// browser is disposed. With no parent form it still navigates.
        /// </summary>
        protected void RefreshBrowser(object data)
        {
            if (ParentForm != null)
            {
                if (!ParentForm.Visible || ParentForm.IsDisposed || browser.IsDisposed)
                {
                    return;
                }
            }

            try
            {
                browser.NavigateToUrl("http://local/FNC/VisitRxSummary.htm", null, true, null);
            }
            catch (Exception ex)
            {
                // A failed navigation is shown in the browser as a page holding the exception
                // message, instead of being passed to the caller.
                browser.LoadHtml("<html><body>" + ex.Message + "</body></html>", true);
            }
        }

        /// <summary>
        /// Does nothing while the slider is Hidden. Otherwise it hides the content for a Hidden
        /// target, or shows it if it is not visible. It toggles auto-hide only for Collapsed to
        /// Pinned and Pinned to Collapsed. A Floating target changes nothing beyond visibility.
        /// </summary>
        protected void SetNewState(PrmSliderStateValues newState, IPrmSlider sliderRxSummary, IPrmDockingManager dockingManager)
        {
            if (sliderRxSummary.State == PrmSliderStateValues.Hidden)
            {
                return;
            }

            if (newState == PrmSliderStateValues.Hidden)
                dockingManager.HideContent(sliderRxSummary.Content);
            else if (!sliderRxSummary.Content.Visible)
                dockingManager.ShowContent(sliderRxSummary.Content);

            if (newState == PrmSliderStateValues.Pinned)
            {
                if (sliderRxSummary.State == PrmSliderStateValues.Collapsed)
                    dockingManager.ToggleContentAutoHide(sliderRxSummary.Content);
            }
            else if (newState == PrmSliderStateValues.Collapsed && sliderRxSummary.State == PrmSliderStateValues.Pinned)
            {
                dockingManager.ToggleContentAutoHide(sliderRxSummary.Content);
            }
        }

        protected delegate void SetStatusRefreshModeIconDelegate(bool inRefresh);
        #endregion

        #region Properties

        /// <summary>
        /// The getter reads the counter directly. From a background thread the setter only queues
        /// SetRefreshMode on the UI thread, so the getter may not show the change yet.
        /// </summary>
        public bool InRefreshMode 
        {
            get 
            {
                return _inRefreshModeCnt > 0;
            }
            
            set 
            {
                if (InvokeRequired)
                {
                    base.BeginInvoke(new SetStatusRefreshModeIconDelegate(SetRefreshMode), value);
                    return;
                }

                SetRefreshMode(value);
            } 
        }

        [System.ComponentModel.Description("Gets or sets to force load Rx summary data.  For example; set to \"true\" when this control is used outside of FNC or History to load the object context with patient medication and medical history.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ForceLoadRxSummary
        {
            get { return _forceLoadRxSummary; }
            set { _forceLoadRxSummary = value; }
        }

        [System.ComponentModel.Description("Returns the instance of PrmWebBrowser on this control.")]
        public PrmWebBrowser Browser
        {
            get { return browser; }
        }
        public string MMPOC_HTML
        {
            get { return _mmpocHTML; }
        }

        #endregion

        #region IFNCSliderReadOnly Members


        public int ImageIndex
        {
            get { return 114; }
        }


        /// <summary>
        /// Always reports right-side docking.
        /// </summary>
        public State State
        {
            get { return Crownwood.DotNetMagic.Docking.State.DockRight; }
        }


        /// <summary>
        /// Awaits the patient-history load first. Only after that does it set the browser tag and
        /// attach row handlers. The handlers are attached only when the note has a patient; Dispose
        /// removes them under the same condition.
        /// </summary>
        public async System.Threading.Tasks.Task LoadDataAsync(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml)
        {
            this.visitNote = visitNote;
            this.dataXml = dataXml;

            await visitNote.ObjectContext.GetObjectsAsync<Neo.Core.IEntityObject>("LoadPatientHistory"
                                       , "@PatientUid", visitNote.PatientUid
                                       , "@date", new Neo.Core.NeoDate((DateTime)visitNote.VisitDate)
                                       , "@clinicCenterUid", visitNote.ClinicCenterUid
                                       , "@providerUid", visitNote.ProviderKdbUid
                                       , "@showStrikeOutVisitHistory", false
                                       , "@returnPatient", false
                                       , "@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled);
            browser.Tag = fncParent;
            if (visitNote != null && visitNote.Patient != null)
            {
                // If order is changed, the rx summary may have to be updated as well, or the changed order
                // might be affected by the removal of the drug, so we need to listen for any event on which
                // a new order is added, updated or deleted.
                this.visitNote.Visit.VisitProcedureVisit.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(VisitProcedureVisit_RowChanged);
                this.visitNote.Visit.VisitProcedureVisit.RowDeleted += new EventHandler<EntityObjectEventArgs>(VisitProcedureVisit_RowChanged);

                visitNote.Patient.RelPatientMedicationPatient.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(RelPatientMedicationPatient_Changed);
                visitNote.Patient.RelPatientMedicationPatient.RowDeleted += new EventHandler<EntityObjectEventArgs>(RelPatientMedicationPatient_Changed);
                visitNote.Patient.PatientHistoryPatient.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(PatientHistoryPatient_Changed);
                visitNote.Patient.PatientHistoryPatient.RowDeleted += new EventHandler<EntityObjectEventArgs>(PatientHistoryPatient_Changed);
                visitNote.Patient.PatientProblemDiagnosisHistoryPatient.RowUpdateComplete += PatientProblemDiagnosisPatient_RowAddedUpdatedDeleted;
                visitNote.Patient.PatientProblemDiagnosisHistoryPatient.RowDeleted += PatientProblemDiagnosisPatient_RowAddedUpdatedDeleted;
            }
        }

        /// <summary>
        /// Sets the browser tag before loading, then awaits history and then medication. No row
        /// events are subscribed here, so the view updates only through Refresh, LoadUI or a change
        /// in visibility.
        /// </summary>
        public async System.Threading.Tasks.Task LoadDataAsync(IVisitNote visitNote, IPrmForm parentForm, XmlElement dataXml)
        {
            this.visitNote = visitNote;
            this.dataXml = dataXml;

            browser.Tag = parentForm;


            await visitNote.ObjectContext.GetObjectsAsync<Neo.Core.IEntityObject>("LoadPatientHistory"
                                       , "@PatientUid", visitNote.PatientUid
                                       , "@date", new Neo.Core.NeoDate((DateTime)visitNote.VisitDate)
                                       , "@clinicCenterUid", visitNote.ClinicCenterUid
                                       , "@providerUid", visitNote.ProviderKdbUid
                                       , "@showStrikeOutVisitHistory", false
                                       , "@returnPatient", false
                                       , "@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled);
            await visitNote.ObjectContext.GetObjectsAsync<Neo.Core.IEntityObject>("LoadPatientMedication"
                                                , "@p_PatientUid", visitNote.PatientUid
                                 );
            

        }


        /// <summary>
        /// Drawing is left to Redraw, so its thread and overlap rules apply here too.
        /// </summary>
        public void LoadUI()
        {
            Redraw();
        }

        private void PatientProblemDiagnosisPatient_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            Redraw();
        }

        private void PatientHistoryPatient_Changed(object sender, EntityObjectEventArgs e)
        {
            Redraw();
        }

        private void RelPatientMedicationPatient_Changed(object sender, EntityObjectEventArgs e)
        {
            Redraw();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            Redraw();
        }

        /// <summary>
        /// Unlike the other handlers, this one ignores an ObjectDisposedException raised by Redraw.
        /// </summary>
        void VisitProcedureVisit_RowChanged(object sender, EntityObjectEventArgs e)
        {
            try
            {
                Redraw();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Set by both LoadDataAsync overloads and exposed read-only through DataXml.
        /// </summary>
        protected System.Xml.XmlElement dataXml;

        public System.Xml.XmlElement DataXml
        {
            get { return dataXml; }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Removes the handlers that the fncParent overload of LoadDataAsync added. Removing with a
        /// new delegate instance works because delegates compare equal by target and method, and
        /// removing a handler that was never added has no effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                
                if (this.visitNote != null && visitNote.Patient != null)
                {
                    visitNote.Patient.RelPatientMedicationPatient.RowDeleted -= new EventHandler<EntityObjectEventArgs>(RelPatientMedicationPatient_Changed);
                    visitNote.Patient.RelPatientMedicationPatient.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(RelPatientMedicationPatient_Changed);
                    visitNote.Patient.PatientHistoryPatient.RowDeleted -= new EventHandler<EntityObjectEventArgs>(PatientHistoryPatient_Changed);
                    visitNote.Patient.PatientHistoryPatient.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(PatientHistoryPatient_Changed);

                    this.visitNote.Visit.VisitProcedureVisit.RowDeleted -= new EventHandler<EntityObjectEventArgs>(VisitProcedureVisit_RowChanged);
                    this.visitNote.Visit.VisitProcedureVisit.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(VisitProcedureVisit_RowChanged);

                    visitNote.Patient.PatientProblemDiagnosisHistoryPatient.RowUpdateComplete -= PatientProblemDiagnosisPatient_RowAddedUpdatedDeleted;
                    visitNote.Patient.PatientProblemDiagnosisHistoryPatient.RowDeleted -= PatientProblemDiagnosisPatient_RowAddedUpdatedDeleted;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
