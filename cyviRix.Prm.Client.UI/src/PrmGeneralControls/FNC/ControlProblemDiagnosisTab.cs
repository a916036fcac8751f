/*
 * Hosts a patient's problem/diagnosis history grid together with a find control for adding
 * entries, a saved medical-history filter picker and a clickable HCC totals label. Init must run
 * first: it stores the visit note, loads the saved filter once, pushes filter criteria into the
 * grid and binds the find control. Picks in the find control are forwarded to the grid, and grid
 * events mark the tab modified or refresh the HCC label. Changing the filter writes its uid back
 * into the current user's settings element so the next InitHxFilter reads it back. HCC label text
 * is built by the static GetHCCTotals, which shares one lazily resolved service across all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC.Controls;
using cyviRix.Prm.Client.UtilityLibrary;
using AppService.Core.Models.HCCDisease;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlProblemDiagnosisTab : PrmDOUserControl, IHistoryControlSelect, IHistoryRestrictedChart
    {
        /// <summary>
        /// Placeholders are {0} active-history total, {1} visit year and {2} current-year total,
        /// e.g. "HCC - Active History: 1.250   {year}: 0.500".
        /// </summary>
        public const string HCCTotalFormat = "HCC - Active History: {0}   {1}: {2}";

        /// <summary>
        /// Set only by Init and read by the HCC code, so Init must run before any HCC label update
        /// or dialog.
        /// </summary>
        private IVisitNoteBase visitNote;
        /// <summary>
        /// Uid of the chosen ListFilter; read from user settings in InitHxFilter (Guid.Empty when
        /// no value is stored) and replaced on each filter selection.
        /// </summary>
        private Guid currFilterUid;
        /// <summary>
        /// Keeps InitHxFilter from adding the same ControlContext keys again if Init is called more
        /// than once.
        /// </summary>
        private bool filterHasBeenInitialized = false;

        /// <summary>
        /// Static, so every tab shares the one instance that GetHCCTotals resolves on its first
        /// call.
        /// </summary>
        static IHCCDiseaseService _hccDiseaseService;

        private System.ComponentModel.IContainer components;
        private ControlFindMedicalHistory controlFindProblemDiagnosis;
        private PrmPanel panelMain;
        private ControlPatientProblemDiagnosis controlProblemDiagnosis;
        private FindTextControl findMedicalHxFilter;
        private PrmLinkLabel linkLabelFilter;
        private PrmButton buttonReorder;
        protected PrmLinkLabel labelTotalHCC;

        public ControlProblemDiagnosisTab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Problem and diagnosis picks both go to the same grid method; the qualifier in the args
        /// carries the difference.
        /// </summary>
        void controlFindProblemDiagnosis_DiagnosisSelected(object sender, EventAddingProblemDiagnosisArgs e)
        {
            controlProblemDiagnosis.AddProblemDiagnosis(e.HistoryItemQualifier);
        }

        void controlFindProblemDiagnosis_ProblemSelected(object sender, EventAddingProblemDiagnosisArgs e)
        {
            controlProblemDiagnosis.AddProblemDiagnosis(e.HistoryItemQualifier);
        }

        /// <summary>
        /// Carries grid edits up to the tab's own Modified flag.
        /// </summary>
        void controlProblemDiagnosis_ModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void findMedicalHxFilter_SelectionChanged(object sender, EventArgs e)
        {
            using (PrmCursor cur = new PrmCursor(this))
            {
                currFilterUid = findMedicalHxFilter.SelectedGuid;
                // Reloads the ListFilter row so the criteria built in SetupFilterOptions see its
                // current definition.
                findMedicalHxFilter.ObjectContext.ReloadObjectFromTable("ListFilter", currFilterUid);

                string type = "ControlMedicalHxFilter";
                string subType = "";
                // Must match the xPath in InitHxFilter, because that is where the stored FilterUid
                // is read back.
                string xPath = String.Format("Settings/MedicalHxFilter/Filter[@Type='{0}' and @SubType='{1}']",
                    type,
                    subType);

                XmlElement optionsElement = PrmApplication.ApplicationContext.CurrentUser.GetElement(xPath, false);
                optionsElement.SetAttribute("FilterUid", currFilterUid.ToString());

                SetupFilterOptions();
            }
        }

        private void linkLabelFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            findMedicalHxFilter.ShowF10ModifyDialog();
        }

        private void buttonReorder_Click(object sender, EventArgs e)
        {
            // A temporary spread bound to the "ProblemDiagnosisHistory" column definition is
            // edited by the form; the grid reloads its columns only on OK, so Cancel leaves it
            // untouched.
            using (PrmSpreadSingleSheet singleSpread = new PrmSpreadSingleSheet())
            {
                singleSpread.ColumnDefinitionName = "ProblemDiagnosisHistory";
                using (FormReorderSortColumns formResortColumns = new FormReorderSortColumns("Problem/Diagnosis", singleSpread))
                {
                    formResortColumns.AllowSortSpread = false;
                    if (formResortColumns.ShowDialog(this) == DialogResult.OK)
                    {
                        controlProblemDiagnosis.ReloadColumns();
                    }
                }
            }
        }

        void controlProblemDiagnosis_TotalHccChanged(object sender, EventArgs e)
        {
            UpdateHCCInformation();
        }

        private void labelTotalHCC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //get list of visits to exclude in HCC calculation 
            List<Guid> copyRestrictedVisitUids = null;
            if (RestrictedChart != null)
            {
                copyRestrictedVisitUids = RestrictedChart.GetCopyRestrictedVisitUids;
            }
            // True when there are no restricted visits: e.g. RestrictedChart null leaves the list
            // null, and an empty list also gives true.
            bool visitNoIsRestricted = copyRestrictedVisitUids == null || copyRestrictedVisitUids.Count == 0;

            using (ControlHCCDiseaseWeb control = new ControlHCCDiseaseWeb(visitNote.PatientUid,
                visitNoIsRestricted))
            {
                // Shadows the field; null when the stored note is only an IVisitNoteBase, which
                // selects the read-only caption and passes null to InitParams.
                IVisitNote visitNote = this.visitNote as IVisitNote;
                string formCaption = "HCC Disease";
                if (visitNote == null)
                {
                    formCaption = "HCC Disease - Dialog is \"Read Only\" and does not reflect unsaved changes.";
                }

                IFNCParent fncParent = Uty.GetParentControlInterface<IFNCParent>(this);
                control.InitParams(visitNote, null, fncParent);

                using (FormClose form = new FormClose(formCaption, control, true))
                {
                    form.ShowDialog(this);
                }
            }

            // The results in the dialog could have changed.
            UpdateHCCInformation();
        }

        /// <summary>
        /// Passes the grid's community-factor and category totals, which GetHCCTotals uses only
        /// when the note is not an IVisitNote.
        /// </summary>
        void UpdateHCCInformation()
        {
            labelTotalHCC.Text = ControlProblemDiagnosisTab.GetHCCTotals(visitNote,
                controlProblemDiagnosis.TotalHccCommunityFactors,
                controlProblemDiagnosis.HccCategoryTotal,
                RestrictedChart);
        }
     

        /// <summary>
        /// Does nothing until the filter control has an ObjectContext; after the criteria are
        /// assigned, the grid's MedicalHistoryMode is copied to the find control so both use the
        /// same mode.
        /// </summary>
        void SetupFilterOptions()
        {
            if (findMedicalHxFilter.ObjectContext != null)
            {
                PatientMedicalHxFilterCriteria filterCriteria = new PatientMedicalHxFilterCriteria(this.currFilterUid,
                              findMedicalHxFilter.ObjectContext);
                controlProblemDiagnosis.FilterCriteria = filterCriteria;
                controlFindProblemDiagnosis.MedicalHistoryMode = controlProblemDiagnosis.MedicalHistoryMode;
            }
        }

        /// <summary>
        /// Describes the filter set to the find control through ControlContext (type, empty
        /// subtype, current user), then loads the filter whose uid was saved in user settings.
        /// </summary>
        void InitHxFilter()
        {
            if (filterHasBeenInitialized)
            {
                return;
            }

            filterHasBeenInitialized = true;
            string type = "ControlMedicalHxFilter";
            string subType = "";

            findMedicalHxFilter.ControlContext.Add("SendControlContext", "true", false, false);
            findMedicalHxFilter.ControlContext.Add("Type", type, false, false);
            findMedicalHxFilter.ControlContext.Add("SubType", subType, false, false);
            findMedicalHxFilter.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, false, false);

            string xPath = String.Format("Settings/MedicalHxFilter/Filter[@Type='{0}' and @SubType='{1}']",
                type,
                subType);

            XmlElement optionsElement = PrmApplication.ApplicationContext.CurrentUser.GetElement(xPath, false);
            currFilterUid = optionsElement.GetAttributeValue<Guid>("FilterUid", default(Guid));
            findMedicalHxFilter.LoadData(currFilterUid);
        }

        /// <summary>
        /// The find control is a sibling of this tab, not a child, so its visibility is mirrored
        /// here.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Make sure the select control is in the same control as this one.
            controlFindProblemDiagnosis.Visible = this.Visible;
            if (this.Visible)
            {
                // It overlaps linkLabelFilter and panelMain, so raising it in z-order keeps it on
                // top when the tab reappears.
                controlFindProblemDiagnosis.BringToFront();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer, where the application context is not available.
            if (!DesignMode)
            {
                buttonReorder.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[63];
            }
        }

        /// <summary>
        /// Order matters: the filter is loaded before SetupFilterOptions so currFilterUid is set,
        /// and the mode is then forced to ProblemDiagnosis over the value copied from the grid.
        /// </summary>
        public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
        {
            this.visitNote = visitNote;

            // Placeholder totals with the visit's year until the grid raises TotalHccChanged.
            this.labelTotalHCC.Text = String.Format(HCCTotalFormat, "0.000", visitNote.VisitDate.Year.ToString(), "0.000");
            InitHxFilter();
            SetupFilterOptions();
            controlFindProblemDiagnosis.MedicalHistoryMode = MedicalHistoryModeType.ProblemDiagnosis;
            controlProblemDiagnosis.Init(visitNote, readOnlyContext);
            controlFindProblemDiagnosis.InitDOControl(new PrmDataObject("PatientProblemDiagnosisHistory", visitNote.ObjectContext));

            // Reset last so changes made during setup do not count as user edits.
            this.Modified = false;
        }

        #region IHistoryControlSelect Members

        public bool IsSelected
        {
            get
            {
                return controlProblemDiagnosis.IsSelected;
            }
        }

        /// <summary>
        /// The find control that hosting code places, and whose visibility OnVisibleChanged keeps
        /// in step with this tab.
        /// </summary>
        public Control SelectControl
        {
            get
            {
                return controlFindProblemDiagnosis;
            }
        }

        #endregion

        #region IHistoryRestrictedChart Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IChartAccessUtilities RestrictedChart
        {
            get
            {
                return controlProblemDiagnosis.RestrictedChart;
            }
            set
            {
                controlProblemDiagnosis.RestrictedChart = value;
            }
        }

        public void RefreshHistory()
        {
            controlProblemDiagnosis.RefreshHistory();
        }
        #endregion   

        /// <summary>
        /// Current-year text always comes from the service report; active-history text comes from
        /// the report only for an IVisitNote, otherwise from the caller's values. The
        /// HCCCategoryValue setting switches between an integer category count and a three-decimal
        /// value, e.g. 0.5 gives "0.500".
        /// </summary>
        public static string GetHCCTotals(IVisitNoteBase visitNote, double historyHCCTotal, int HccCategoryTotal, IChartAccessUtilities cau)
        {
            if (_hccDiseaseService == null)
            {
                _hccDiseaseService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IHCCDiseaseService>();
            }

            IVisitNote currentVisitNote = visitNote as IVisitNote;
            List<Guid> copyRestrictedVisitUids = null;
            if (cau != null)
            {
                copyRestrictedVisitUids = cau.GetCopyRestrictedVisitUids;
            }

            // A fresh default context is created for each call and disposed when the text is
            // built.
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                bool hccDisplayCategoryValue = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("HCCCategoryValue", false);

                // A non-IVisitNote note sends Guid.Empty as the visit uid.
                HCCDiseaseReportDto hccdrs = _hccDiseaseService.HCCResultReportRestricted(oc, copyRestrictedVisitUids, visitNote.PatientUid, currentVisitNote == null ? Guid.Empty : currentVisitNote.VisitUid,
                    PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, visitNote.VisitDate, false);

                string year = visitNote.VisitDate.Year.ToString();
                string totalHCC_CurrentYear = hccDisplayCategoryValue ? string.Format("{0}", hccdrs.HCCDiseaseTotal.CurrentYear.HccCategoryTotal)
                    : string.Format("{0:0.000}", hccdrs.HCCDiseaseTotal.CurrentYear.Value);
                string totalHCC_History = hccDisplayCategoryValue ? string.Format("{0}", (currentVisitNote == null ? HccCategoryTotal : hccdrs.HCCDiseaseTotal.ActiveHistory.HccCategoryTotal))

                    : string.Format("{0:0.000}", (currentVisitNote == null ? historyHCCTotal : hccdrs.HCCDiseaseTotal.ActiveHistory.Value));

                return String.Format(HCCTotalFormat,
                    totalHCC_History,
                    year,
                    totalHCC_CurrentYear);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the components created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlFindProblemDiagnosis = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlFindMedicalHistory();
            this.panelMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlProblemDiagnosis = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlPatientProblemDiagnosis();
            this.findMedicalHxFilter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.linkLabelFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.buttonReorder = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.labelTotalHCC = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicalHxFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // controlFindProblemDiagnosis
            // 
            this.controlFindProblemDiagnosis.BackColor = System.Drawing.Color.White;
            this.controlFindProblemDiagnosis.Location = new System.Drawing.Point(3, 2);
            this.controlFindProblemDiagnosis.Name = "controlFindProblemDiagnosis";
            this.controlFindProblemDiagnosis.Size = new System.Drawing.Size(125, 120);
            this.controlFindProblemDiagnosis.TabIndex = 16;
            this.controlFindProblemDiagnosis.ProblemSelected += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.EventAddingProblemDiagnosisArgs>(this.controlFindProblemDiagnosis_ProblemSelected);
            this.controlFindProblemDiagnosis.DiagnosisSelected += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.EventAddingProblemDiagnosisArgs>(this.controlFindProblemDiagnosis_DiagnosisSelected);
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.Controls.Add(this.controlProblemDiagnosis);
            this.panelMain.Location = new System.Drawing.Point(3, 31);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(935, 355);
            this.panelMain.TabIndex = 22;
            // 
            // controlProblemDiagnosis
            // 
            this.controlProblemDiagnosis.BackColor = System.Drawing.Color.White;
            this.controlProblemDiagnosis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlProblemDiagnosis.Location = new System.Drawing.Point(0, 0);
            this.controlProblemDiagnosis.Name = "controlProblemDiagnosis";
            this.controlProblemDiagnosis.Size = new System.Drawing.Size(935, 355);
            this.controlProblemDiagnosis.TabIndex = 23;
            this.controlProblemDiagnosis.TotalHccChanged += new System.EventHandler(this.controlProblemDiagnosis_TotalHccChanged);
            this.controlProblemDiagnosis.ModifiedChanged += new System.EventHandler(this.controlProblemDiagnosis_ModifiedChanged);
            // 
            // findMedicalHxFilter
            // 
            this.findMedicalHxFilter.AutoUseParentDataObject = false;
            this.findMedicalHxFilter.BackColor = System.Drawing.Color.White;
            this.findMedicalHxFilter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMedicalHxFilter.FindTableName = "EditListFilter";
            this.findMedicalHxFilter.Location = new System.Drawing.Point(190, 4);
            this.findMedicalHxFilter.Name = "findMedicalHxFilter";
            this.findMedicalHxFilter.SaveWhenModified = true;
            this.findMedicalHxFilter.Size = new System.Drawing.Size(347, 22);
            this.findMedicalHxFilter.TabIndex = 23;
            this.findMedicalHxFilter.ToolTipText = "";
            this.findMedicalHxFilter.SelectionChanged += new System.EventHandler(this.findMedicalHxFilter_SelectionChanged);
            // 
            // linkLabelFilter
            // 
            this.linkLabelFilter.Location = new System.Drawing.Point(9, 4);
            this.linkLabelFilter.Name = "linkLabelFilter";
            this.linkLabelFilter.Size = new System.Drawing.Size(160, 20);
            this.linkLabelFilter.TabIndex = 24;
            this.linkLabelFilter.TabStop = true;
            this.linkLabelFilter.Text = "Medical History Filter";
            this.linkLabelFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFilter_LinkClicked);
            // 
            // buttonReorder
            // 
            this.buttonReorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonReorder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReorder.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonReorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReorder.Image = null;
            this.buttonReorder.Location = new System.Drawing.Point(550, 3);
            this.buttonReorder.Name = "buttonReorder";
            this.buttonReorder.Size = new System.Drawing.Size(23, 23);
            this.buttonReorder.TabIndex = 25;
            this.buttonReorder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReorder.ToolTipText = "Press to reorder columns.";
            this.buttonReorder.UseVisualStyleBackColor = true;
            this.buttonReorder.Click += new System.EventHandler(this.buttonReorder_Click);
            // 
            // labelTotalHCC
            // 
            this.labelTotalHCC.Location = new System.Drawing.Point(587, 8);
            this.labelTotalHCC.Name = "labelTotalHCC";
            this.labelTotalHCC.Size = new System.Drawing.Size(335, 13);
            this.labelTotalHCC.TabIndex = 29;
            this.labelTotalHCC.TabStop = true;
            this.labelTotalHCC.Text = "HCC - Active Hx: 0.000   2022: 0.000";
            this.labelTotalHCC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTotalHCC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelTotalHCC_LinkClicked);
            // 
            // ControlProblemDiagnosisTab
            // 
            this.Controls.Add(this.buttonReorder);
            this.Controls.Add(this.findMedicalHxFilter);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.linkLabelFilter);
            this.Controls.Add(this.controlFindProblemDiagnosis);
            this.Controls.Add(this.labelTotalHCC);
            this.Name = "ControlProblemDiagnosisTab";
            this.Size = new System.Drawing.Size(940, 386);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findMedicalHxFilter)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region IHistoryControl Members

        /// <summary>
        /// The explicit IHistoryControl members simply forward to the control's own Name, Tag and
        /// Visible.
        /// </summary>
        string IHistoryControl.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        Object IHistoryControl.Tag
        {
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
            }
        }

        bool IHistoryControl.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }
        #endregion
    }
}
