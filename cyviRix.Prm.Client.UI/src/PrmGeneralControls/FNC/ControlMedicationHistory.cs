/*
 * Hosts a medication-history panel for one visit note, made of a drug finder, a history grid and a
 * drug selection list, and keeps the three in step. Init must run first: it stores the visit note
 * that every reload and the IsSelected query use, and it locks editing when the note is completed.
 * Events from the child controls reload the history grid or the selection list and set Modified; a
 * refill also raises AutoPQRIEvent. SaveData requires a refill, Rx-change or cancel-Rx visit to
 * have a financial center before the base save runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Events;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.FNC.Rx;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlMedicationHistory : PrmDOUserControl, IHistoryControlSelect
    {
        /// <summary>
        /// Stored by Init and passed to every later history reload; IsSelected reads PatientUid and
        /// VisitDate from it, so it needs Init first.
        /// </summary>
        protected IVisitNoteBase visitNote;

        /// <summary>
        /// Backing field for AllowChange, copied to the history grid whenever it is set.
        /// </summary>
        protected bool _allowChange;

        /// <summary>
        /// Resolved in the constructor only outside design mode; at design time it stays null.
        /// </summary>
        private readonly IHistoryRxService _historyRxService;

        public ControlMedicationHistory()
        {
            InitializeComponent();
            // At design time the service lookup is skipped, leaving _historyRxService null.
            if (DesignMode == true)
            {
                return;
            }
            _historyRxService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IHistoryRxService>();
        }

        /// <summary>
        /// A refill shows and reloads the selection list, then raises the auto measure event with a
        /// GUID that passes the filter in OnAutoPQRIEvent.
        /// </summary>
        private void controlMedicationHx1_Refilled(object sender, EventArgs e)
        {
            LoadDrugSelectionList();
            OnAutoPQRIEvent(SystemGuid.PQRIMeasure125Adoption_e_Prescribing);
            Modified = true;
        }

        private void controlMedicationHx1_RxMarkedDeleted(object sender, EventArgs e)
        {
            LoadDrugSelectionList();
        }

        /// <summary>
        /// An edit in the selection list changes the history, so the grid is reloaded from the same
        /// visit note.
        /// </summary>
        private void controlDrugSelectionList1_MedicationHxChange(object sender, EventArgs e)
        {
            controlMedicationHx1.LoadControl(visitNote);
        }

        private void controlDrugFindGroup1_SelectionChanged(object sender, SelectedDrugChangeEventArgs e)
        {
            // Selections made while this control is hidden are ignored; the find group's
            // visibility follows this control's through OnVisibleChanged.
            if (Visible == false)
            {
                return;
            }
            controlMedicationHx1.LoadControl(visitNote);
            controlDrugFindGroup1.RefreshPatientTakesNoMedicationStatus();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Cleanup runs first so that the checks below see the refill visit as it stands after
            // cleanup.
            controlMedicationHx1.CleanupVisitDrugRefill();
            if (controlMedicationHx1.VisitNoteDrugRefill != null &&
                controlMedicationHx1.VisitNoteDrugRefill.VisitUid != Guid.Empty &&
                controlMedicationHx1.VisitNoteDrugRefill.Visit.IsDeleted == false)
            {
                if (controlMedicationHx1.VisitNoteDrugRefill.Visit.VisitTypeUid == SystemGuid.VisitType_Refill ||
                    controlMedicationHx1.VisitNoteDrugRefill.Visit.VisitTypeUid == SystemGuid.VisitType_RxChange ||
                    controlMedicationHx1.VisitNoteDrugRefill.Visit.VisitTypeUid == SystemGuid.VisitType_CancelRX)
                {
                    // When the financial center is missing and the provider has a default service
                    // site, that site is applied first; the loop below then re-reads
                    // FinancialCenterUid.
                    if (controlMedicationHx1.VisitNoteDrugRefill.Visit.FinancialCenterUid == 
                        Guid.Empty && 
                        controlMedicationHx1.VisitNoteDrugRefill.Visit.ProviderUid != Guid.Empty && 
                        controlMedicationHx1.VisitNoteDrugRefill.Visit.Provider.DefaultServiceSiteUid != 
                        Guid.Empty)
                    {
                        controlMedicationHx1.VisitNoteDrugRefill.Visit.ServiceSiteUid = 
                            controlMedicationHx1.VisitNoteDrugRefill.Visit.Provider.DefaultServiceSiteUid;
                    }
                    // Repeats the warning and the service-site picker until the visit has a
                    // financial center. Cancelling returns false and skips the base save; choosing
                    // nothing, or a site that is not found, simply loops again.
                    while (controlMedicationHx1.VisitNoteDrugRefill.Visit.FinancialCenterUid == Guid.Empty)
                    {
                        MessageBox.Show("Please enter a Service Site for the refills that has a Financial Center", "Financial Center", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        using (FormFind dlg = new FormFind(Context, "ListServiceSite", false, false))
                        {
                            if (dlg.ShowDialog(ParentForm) != DialogResult.OK)
                            {
                                return false;
                            }
                            else
                            {
                                if (dlg.ControlFind.SelectedGuid != Guid.Empty)
                                {
                                    ListServiceSite sc = new ListServiceSiteFactory(Context).FindObject(dlg.ControlFind.SelectedGuid);
                                    if (sc != null)
                                    {
                                        controlMedicationHx1.VisitNoteDrugRefill.Visit.ServiceSiteUid = sc.ServiceSiteUid;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// The list is shown and reloaded only when a refill visit exists; otherwise nothing
        /// happens.
        /// </summary>
        protected void LoadDrugSelectionList()
        {
            if (controlMedicationHx1.VisitNoteDrugRefill != null)
            {
                ShowDrugSelectionList();
                controlDrugSelectionList1.LoadSpread();
            }
        }

        protected void ShowDrugSelectionList()
        {
            // Init runs only on the change from hidden to visible, so repeated refills do not
            // re-initialise the list; Init of this control hides it again, so the next load
            // initialises it afresh.
            if (this.controlMedicationHx1.VisitNoteDrugRefill != null &&
                !this.controlDrugSelectionList1.Visible)
            {
                this.controlDrugSelectionList1.Visible = true;
                this.controlDrugSelectionList1.Init(controlMedicationHx1.VisitNoteDrugRefill);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.controlDrugFindGroup1.Visible = Visible;
        }

        public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
        {
            this.visitNote = visitNote;
            controlDrugFindGroup1.Init(visitNote);
            controlMedicationHx1.LoadControl(visitNote);
            this.controlDrugSelectionList1.Visible = false;
            // Binds this control's data object to the note's patient.
            InitDOControl(new PrmDataObject(visitNote.Patient));

            // On a completed visit note, the find group and the grid's delete, discontinue, drop
            // and refill actions are turned off; AllowChange is not touched here.
            if (visitNote as IVisitNote != null && (visitNote as IVisitNote).IsCompleted == true)
            {
                controlDrugFindGroup1.Enabled = false;
                controlMedicationHx1.AllowDelete = false;
                controlMedicationHx1.AllowDiscontinue = false;
                controlMedicationHx1.AllowDrop = false;
                controlMedicationHx1.AllowRefill = false;
            }
            // Resets Modified so that loading is not counted as a user edit.
            Modified = false;
            return;
        }

        /// <summary>Loads the patient's medication history again.</summary>
        public void RefreshHistory()
        {
            controlMedicationHx1.LoadControl(visitNote);
        }

        /// <summary>
        /// True when "takes no medication" is checked; otherwise true only if the service returns
        /// at least one medication for this patient and visit date. For example, with the box
        /// unchecked and two rows returned, the result is true.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                if(controlDrugFindGroup1.IsPatientTakesNoMedicationChecked)
                {
                    return true;
                }
                // The query is restricted only when a parent supplies a restricted chart.
                bool restrictAccess = RestrictedChart != null;
                IEntityObjectList<RelPatientMedication> rxList = _historyRxService.GetPatientMedicationList(visitNote.ObjectContext,
                restrictAccess, RestrictedChart, visitNote.PatientUid, visitNote.VisitDate, true);
                return rxList.Count > 0;
            }
        }

        IChartAccessUtilities RestrictedChart
        {
            get
            {
                IChartAccessUtilities chartUtilities = null;
                // Walks up the parent chain to an IFNCParent; with none found the result is null,
                // and the history query then runs unrestricted.
                IFNCParent parentControl = ControlUtility.FindParentControl<IFNCParent>(this);
                if (parentControl != null)
                {
                    chartUtilities = parentControl.RestrictedPatientChart;
                }
                return chartUtilities;
            }
        }

        public Control SelectControl
        {
            get { return controlDrugFindGroup1; }
        }

        public event EventHandler<GuidEventArgs> AutoPQRIEvent;
        protected void OnAutoPQRIEvent(Guid uid)
        {
            // Only these two GUIDs are forwarded; any other value is dropped silently.
            if (uid != SystemGuid.HistoryGroupMedicationHistory && uid != SystemGuid.PQRIMeasure125Adoption_e_Prescribing)
            {
                return;
            }
            if (AutoPQRIEvent != null)
            {
                AutoPQRIEvent(this, new GuidEventArgs(uid));
            }
        }

        [DefaultValue(false)]
        public bool AllowChange
        {
            get
            {
                return _allowChange;
            }
            set
            {
                _allowChange = value;
                if(controlMedicationHx1 != null)
                    controlMedicationHx1.AllowChange = _allowChange;
            }
        }

        /// <summary>
        /// Any modification in the find group marks this whole control modified.
        /// </summary>
        private void controlDrugFindGroup1_ModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
    }
}
