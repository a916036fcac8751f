/*
 * Hosts a tree-shaped spread sheet with Expand All, Collapse All, Select All and Clear All
 * buttons, and turns clicks and key presses on its cells into add, remove or edit calls on visit
 * data. Each tree cell holds a PrmCellTreeValue whose Tag object identifies the row's item. The
 * handlers pick an action from both the Tag's type and the clicked column index, because several
 * sections reuse the same column numbers. The constructor resolves the CC, diagnosis, HPI, PE, ROS
 * and visit-procedure services only outside design mode. Scrolling relabels three shared option
 * columns to match the section at the top of the view, and disposal releases a read-only object
 * context when the control's flag says to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Ionic.Zip;

using cyviRix.Framework;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Util;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration;
using cyviRix.Prm.Client.UtilityLibrary;
using UtilityLibrary = cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC {
    public partial class ControlCpp : PrmDOUserControl {
        /// <summary>
        /// Column indexes inside a tree row. Sections lay out their cells differently, so one index
        /// serves several sections: 1 is the CC, PE, diagnosis, SP, SO and education-form column. A
        /// handler must pair the index with a Tag type check to know which item was hit.
        /// </summary>
        const int cTAG_COLUMN_ROOT = 0;
        const int cTAG_COLUMN_CC = 1;
        const int cTAG_COLUMN_ROSSYSTEM = 1;
        const int cTAG_COLUMN_ROSSYMPTOM = 2;
        /// <summary>
        /// ROSYESNO, HPI_NEGATIVEPOSITIVE and PE_BILATERIAL all equal 6. The scroll handler
        /// relabels columns 6, 7 and 8 as Y/N, +/- or L/R/B, depending on the section in view.
        /// </summary>
        const int cTAG_COLUMN_ROSYESNO = 6;
        const int cTAG_COLUMN_HPICATEGORY = 2;
        const int cTAG_COLUMN_HPI = 3;
        const int cTAG_COLUMN_HPI_NEGATIVEPOSITIVE = 6;
        const int cTAG_COLUMN_PE = 1;
        const int cTAG_COLUMN_PE_PARENTSYSTEM = 2;
        const int cTAG_COLUMN_PE_SYSTEM = 3;
        const int cTAG_COLUMN_PE_SYMPTOM = 4;
        const int cTAG_COLUMN_PE_DESCRIPTION = 5;
        const int cTAG_COLUMN_PE_BILATERIAL = 6;
        const int cTAG_COLUMN_DIAGNOSIS = 1;
        const int cTAG_COLUMN_SP = 1;
        const int cTAG_COLUMN_SO = 1;
        const int cTAG_COLUMN_RXCLASS = 1;
        const int cTAG_COLUMN_EDUFORM = 1;
        const int cTAG_COLUMN_ALL_OTHER = 1;
        const int cTAG_COLUMN_PLAN_CATEGORY = 1;
        const int cTAG_COLUMN_RX = 2;
        const int cTAG_COLUMN_PLAN_DESC = 2;
        const int cTAG_COLUMN_PLAN_SUB_CATEGORY = 2;
        const int cTAG_COLUMN_PLAN_DESC_UNDER_SUB_CATEGORY = 3;
        /// <summary>
        /// Column 7 holds the edit buttons. The click handler tests only this constant, and
        /// ASSESSMENTTAB_EDIT has the same value, so assessment-form edit buttons are caught by the
        /// same test.
        /// </summary>
        const int cTAG_COLUMN_MEDICATION_EDIT = 7;
        const int cTAG_COLUMN_ASSESSMENTTAB = 2;
        const int cTAG_COLUMN_ASSESSMENTTAB_EDIT = 7;
        const int cTAG_COLUMN_DYNAMIC = 5;

        /// <summary>
        /// Resolved in the constructor from the application's dependency service, and left null
        /// when the control is built in design mode.
        /// </summary>
        readonly ICcService _ccService;
        readonly IDiagnosisService _diagnosisService;
        readonly IHpiService _hpiService;
        readonly IPeService _peService;
        readonly IRosService _rosService;
        readonly cyviRix.Prm.Client.Interfaces.IVisitProcedureUtilFactory _visitProcedureUtilFactory;

        #region Fields

        private PrmTreeSpread spreadCppDisplay;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.BusinessObject.Visit childVisit;
        private IVisitNote readOnlyVisitNote;
        private Guid cppUid;
        private Color SelectionColor;
        private Color SelectionForeColor;
        private PrmButton buttonSelectAll;
        private PrmButton buttonClearAll;
        private PrmButton buttonExpandAll;
        private PrmButton buttonCollapseAll;
        /// <summary>
        /// Object context used when the visit is shown read-only. Dispose removes it from the
        /// parent form's status contexts and disposes it only when disposeReadOnlyContext is true.
        /// Otherwise the reference is just cleared.
        /// </summary>
        private ObjectContextCache readonlyContext;
        private bool disposeReadOnlyContext;
        private Guid peTemplateUid;

        protected IDiagnosisPlanNowUtil dpnu;
        protected IFNCParent fncParent;

        protected IVisitProcedureUtil vpu = null;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.VaccineLibrary vaccineLibrary = null;

        protected IEntityObjectList<ViewDPNGroupDiagnosis> relDXList;

        /// <summary>
        /// Backing value returned by InSelectClearAll.
        /// </summary>
        private bool inSelectAll;
        private cyviRix.Prm.Client.Interfaces.NoteTabs _noteTabs;
        #endregion Fields

        private object _InSelectClearAll = new object();
        private bool selectclearAll = false;
        private bool fncTab = false;

        /// <summary>
        /// Composite format string whose placeholders {0} to {4} are filled in order with values
        /// for PETemplateUid, PEParentSystemUid, PESystemUid, PESymptomUid and PEDescriptionUid.
        /// The ROS filter below takes two values the same way.
        /// </summary>
        protected const string _VisitPE_SearchFilter = "PETemplateUid={0} AND PEParentSystemUid={1} AND PESystemUid={2} AND PESymptomUid={3} AND PEDescriptionUid={4}";
        protected const string _VisitRos_SearchFilter = "RosSystemUid={0} AND RosSymptomUid={1}";

        #region Constructor
        /// <summary>
        /// InitializeComponent runs first, so the spread and buttons exist in every mode. The
        /// service lookups go through PrmApplication only when DesignMode is false.
        /// </summary>
        public ControlCpp() {
            InitializeComponent();
            if (!DesignMode) {
                this.dpnu = new DiagnosisPlanNowUtil();
                this._ccService = PrmApplication.ApplicationContext.DependencyService.GetInstance<ICcService>();
                this._diagnosisService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDiagnosisService>();
                this._hpiService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IHpiService>();
                this._peService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPeService>();
                this._rosService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IRosService>();
                this._visitProcedureUtilFactory = PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitProcedureUtilFactory>();
            }
        }
        #endregion Constructor

        #region Properties

        #region InSelectClearAll Property
        /// <summary>
        /// Read-only view of inSelectAll for callers.
        /// </summary>
        public bool InSelectClearAll {
            get {
                return inSelectAll;
            }
        }
        #endregion InSelectClearAll Property

        #endregion Properties

        #region Dispose Logic

        #region Dispose(bool disposing) Method
        /// <summary>
        /// The designer container is disposed first. The read-only context is then handled
        /// according to the ownership flag.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null)
                    components.Dispose();

                // Both conditions must hold. A context this control does not own is never removed
                // from the form or disposed here.
                if (readonlyContext != null && disposeReadOnlyContext) {
                    // With no parent form, the context is still disposed; only the removal from
                    // the form's status contexts is skipped.
                    if (ParentDOForm != null) {
                        // Needed to remove context if opened in readOnly mode.
                        ParentDOForm.RemoveStatusObjectContext(readonlyContext);
                    }
                    readonlyContext.Dispose();
                }
            }

            // Cleared on every call, even when disposing is false, so no later code reaches a
            // disposed context through this field.
            this.readonlyContext = null;
            base.Dispose(disposing);
        }
        #endregion Dispose Method

        #endregion Dispose Logic

        #region Component Designer Generated Code

        #region InitializeComponent Method
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCpp));
            this.spreadCppDisplay = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();
            this.buttonSelectAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonClearAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonExpandAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonCollapseAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spreadCppDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadCppDisplay
            // 
            this.spreadCppDisplay.About = "3.0.2007.2005";
            this.spreadCppDisplay.AccessibleDescription = "";
            this.spreadCppDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.spreadCppDisplay.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spreadCppDisplay.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spreadCppDisplay.Location = new System.Drawing.Point(1, 29);
            this.spreadCppDisplay.Name = "spreadCppDisplay";
            this.spreadCppDisplay.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spreadCppDisplay.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spreadCppDisplay.Size = new System.Drawing.Size(550, 348);
            this.spreadCppDisplay.SortList = true;
            this.spreadCppDisplay.TabIndex = 0;
            this.spreadCppDisplay.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spreadCppDisplay.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spreadCppDisplay.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spreadCppDisplay_ButtonClicked);
            this.spreadCppDisplay.TopChange += new FarPoint.Win.Spread.TopChangeEventHandler(spreadCppDisplay_TopChange);
            this.spreadCppDisplay.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpreadCppDisplay_CellClick);
            this.spreadCppDisplay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SpreadCppDisplay_KeyUp);
            this.spreadCppDisplay.ActiveSheetIndex = -1;
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.buttonSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectAll.Image")));
            this.buttonSelectAll.Location = new System.Drawing.Point(527, 3);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(22, 22);
            this.buttonSelectAll.TabIndex = 6;
            this.buttonSelectAll.ToolTipText = "Select All";
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.buttonClearAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonClearAll.Image")));
            this.buttonClearAll.Location = new System.Drawing.Point(499, 3);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(22, 22);
            this.buttonClearAll.TabIndex = 5;
            this.buttonClearAll.ToolTipText = "Clear All";
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // buttonExpandAll
            // 
            this.buttonExpandAll.Location = new System.Drawing.Point(3, 3);
            this.buttonExpandAll.Name = "buttonExpandAll";
            this.buttonExpandAll.Size = new System.Drawing.Size(82, 22);
            this.buttonExpandAll.TabIndex = 7;
            this.buttonExpandAll.Text = "Expand All";
            this.buttonExpandAll.UseVisualStyleBackColor = true;
            this.buttonExpandAll.Click += new System.EventHandler(this.buttonExpandAll_Click);
            // 
            // buttonCollapseAll
            // 
            this.buttonCollapseAll.Location = new System.Drawing.Point(89, 3);
            this.buttonCollapseAll.Name = "buttonCollapseAll";
            this.buttonCollapseAll.Size = new System.Drawing.Size(82, 22);
            this.buttonCollapseAll.TabIndex = 8;
            this.buttonCollapseAll.Text = "Collapse All";
            this.buttonCollapseAll.UseVisualStyleBackColor = true;
            this.buttonCollapseAll.Click += new System.EventHandler(this.buttonCollapseAll_Click);
            // 
            // ControlCpp
            // 
            this.Controls.Add(this.buttonCollapseAll);
            this.Controls.Add(this.buttonExpandAll);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.buttonClearAll);
            this.Controls.Add(this.spreadCppDisplay);
            this.Name = "ControlCpp";
            this.Size = new System.Drawing.Size(552, 376);
            ((System.ComponentModel.ISupportInitialize)(this.spreadCppDisplay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent Method

        #endregion Component Designer Generated Code

        #region Event Firing Logic

        #region ModifiedChanged Event
        /// <summary>
        /// Raised through OnModifiedChanged with empty EventArgs, and only when at least one
        /// handler is attached.
        /// </summary>
        public event EventHandler ModifiedChanged;
        protected virtual void OnModifiedChanged() {
            if (ModifiedChanged != null) {
                ModifiedChanged(this, EventArgs.Empty);
            }
        }
        #endregion ModifiedChanged Event

        #region SPModifiedChanged Event
        /// <summary>
        /// SPModifiedChanged is raised by OnSPModifiedChanged below, and SOModifiedChanged by
        /// OnSOModifiedChanged, despite their declaration order.
        /// </summary>
        public event EventHandler SPModifiedChanged;
        protected virtual void OnSOModifiedChanged() {
            if (SOModifiedChanged != null) {
                SOModifiedChanged(this, EventArgs.Empty);
            }
        }
        #endregion SOModifiedChanged Event

        #region SPModifiedChanged Event
        public event EventHandler SOModifiedChanged;
        protected virtual void OnSPModifiedChanged() {
            if (SPModifiedChanged != null) {
                SPModifiedChanged(this, EventArgs.Empty);
            }
        }
        #endregion SOModifiedChanged Event

        #endregion Event Firing Logic

        #region Private Methods

        #region Spread Button Clicked Logic

        #region spreadCppDisplay_ButtonClicked Method
        /// <summary>
        /// Handles option buttons in MultiOptionCellType cells. The chosen option is applied to the
        /// row's PE description, ROS or HPI item, and the wait cursor is shown while the awaited
        /// update runs.
        /// </summary>
        private async void spreadCppDisplay_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e) {
            using (new PrmCursor(this)) {
                Cell cell = spreadCppDisplay.ActiveSheet.Cells[e.Row, e.Column];

                if (cell.CellType is MultiOptionCellType) {
                    // The cell value converted to int plus one: a value of 0 gives 1, 1 gives 2,
                    // and 2 gives 3.
                    int yesNoValue = Convert.ToInt32(cell.Value) + 1;
                    PrmCellTreeValue cellTreeValue;
                    // The row's item is found by probing the PE description, ROS symptom and HPI
                    // columns in that order. The first column whose Tag has the expected type
                    // decides, and the handler returns after it.
                    cellTreeValue = spreadCppDisplay.ActiveSheet.Cells[e.Row, cTAG_COLUMN_PE_DESCRIPTION].Value as PrmCellTreeValue;
                    if (cellTreeValue != null && cellTreeValue.Tag is CppPEDescription) {
                        CppPEDescription[] peDescriptions = new CppPEDescription[] { (CppPEDescription)cellTreeValue.Tag };
                        // PE descriptions receive the whole number, so each option stays distinct,
                        // e.g. cell value 2 arrives as 3.
                        await this.AddRemovePEDescription(peDescriptions, true, yesNoValue, false);
                        return;
                    }
                    cellTreeValue = spreadCppDisplay.ActiveSheet.Cells[e.Row, cTAG_COLUMN_ROSSYMPTOM].Value as PrmCellTreeValue;
                    if (cellTreeValue != null && cellTreeValue.Tag is CppRos) {
                        CppRos[] roses = new CppRos[] { (CppRos)cellTreeValue.Tag };
                        // ROS and HPI reduce the number to a flag that is true only when
                        // yesNoValue is 2, that is when the cell value was 1. Values 0 and 2 both
                        // give false.
                        await this.AddRemoveRos(roses, true, yesNoValue == 2, false);
                        return;
                    }
                    cellTreeValue = spreadCppDisplay.ActiveSheet.Cells[e.Row, cTAG_COLUMN_HPI].Value as PrmCellTreeValue;
                    if (cellTreeValue != null && cellTreeValue.Tag is CppHpi) {
                        CppHpi[] hpis = new CppHpi[] { (CppHpi)cellTreeValue.Tag };
                        await this.AddRemoveHpi(hpis, true, yesNoValue == 2, false);
                        return;
                    }
                }
            }
        }
        #endregion spreadCppDisplay_ButtonClicked Method

        #endregion Spread Button Clicked Logic

        #region Spread Cell Click Logic

        #region Spread SpreadCppDisplay_CellClick Method
        /// <summary>
        /// Routes a click to the matching add, remove or edit call. Edit buttons and root image
        /// buttons are handled first, each ending the handler. Any other cell is dispatched on its
        /// own Tag.
        /// </summary>
        private async void SpreadCppDisplay_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e) {
            using (new PrmCursor(this)) {
                Cell cell = spreadCppDisplay.ActiveSheet.Cells[e.Row, e.Column];
                // An edit button carries no item of its own. The item is read from column 2 of the
                // same row, which serves both medications and assessment forms.
                if (cell.CellType is ButtonCellType && e.Column == cTAG_COLUMN_MEDICATION_EDIT) {
                    cell = spreadCppDisplay.ActiveSheet.Cells[e.Row, cTAG_COLUMN_RX];
                    PrmCellTreeValue cellValue = cell.Value as PrmCellTreeValue;
                    if (cellValue != null && cellValue.Tag != null) {
                        if (cellValue.Tag is ViewCppMedication) {
                            // The fourth argument true selects the edit path. A plain click on the
                            // RX cell further down passes false for the same method.
                            this.AddRemovlanleRiation((ViewCppMedication)cellValue.Tag, e.Row, 0, true, false);
                        }
                        if (cellValue.Tag is CppAssessmentForm) {
                            this.AddRemoveAssessmentForm((CppAssessmentForm)cellValue.Tag, e.Row, 0, true);
                        }
                    }
                    return;
                }
                // An image button in column 0 opens ordering only for SP, SO or diagnosis items,
                // which are read from column 1 of that row.
                if (cell.CellType is PrmNeoCellImageButton && e.Column == cTAG_COLUMN_ROOT) {
                    PrmCellTreeValue cellValue = null;
                    cell = spreadCppDisplay.ActiveSheet.Cells[e.Row, cTAG_COLUMN_CC];
                    if (cell == null)
                        cell = spreadCppDisplay.ActiveSheet.Cells[e.Row, cTAG_COLUMN_CC];

                    cellValue = cell.Value as PrmCellTreeValue;
                    if (cellValue != null && cellValue.Tag != null) {
                        if (cellValue.Tag is CppSP || cellValue.Tag is CppSO || cellValue.Tag is CppDiagnosis) {
                            this.ShowOrderingDpn(cellValue.Tag);
                        }
                    }
                    return;
                }
                // Each branch acts only when the click landed in that item type's column. A click
                // elsewhere in the row falls through and does nothing.
                PrmCellTreeValue cellTreeValue = cell.Value as PrmCellTreeValue;
                if (cellTreeValue != null && cellTreeValue.Tag != null) {
                    if (cellTreeValue.Tag is CppCC) {
                        if (e.Column == cTAG_COLUMN_CC) {
                            this.AddRemoveCC(new CppCC[] { (CppCC)cellTreeValue.Tag });
                        }
                    } else if (cellTreeValue.Tag is CppHpi) {
                        if (e.Column == cTAG_COLUMN_HPI) {
                            // Both flag arguments are null here, whereas the option-button path
                            // passes true and a computed yes/no flag.
                            await this.AddRemoveHpi(new CppHpi[] { (CppHpi)cellTreeValue.Tag }, null, null, false);
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppRos) {
                        if (e.Column == cTAG_COLUMN_ROSSYMPTOM) {
                            await this.AddRemoveRos(new CppRos[] { (CppRos)cellTreeValue.Tag }, null, null, false);
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppPE) {
                        if (e.Column == cTAG_COLUMN_PE) {
                            this.AddRemovePETemplate((CppPE)cellTreeValue.Tag, e.Row, 0);
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppPEDescription) {
                        if (e.Column == cTAG_COLUMN_PE_DESCRIPTION) {
                            CppPEDescription ppe = ((CppPEDescription)cellTreeValue.Tag);
                            // The description's existing BilateralityValueNull is passed instead
                            // of an option chosen in the row.
                            await this.AddRemovePEDescription(new CppPEDescription[] { ppe }, null, ppe.BilateralityValueNull, false);
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppDiagnosis) {
                        if (e.Column == cTAG_COLUMN_DIAGNOSIS) {
                            await this.AddRemoveDiagnosis(new CppDiagnosis[] { (CppDiagnosis)cellTreeValue.Tag });
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppSP) {
                        if (e.Column == cTAG_COLUMN_SP) {
                            // SP and SO items both go through AddRemoveProcedures, cast to their
                            // shared ICppProcedure interface.
                            await this.AddRemoveProcedures(new[] { (ICppProcedure)cellTreeValue.Tag });
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppSO) {
                        if (e.Column == cTAG_COLUMN_SO) {
                            await this.AddRemoveProcedures(new[] { (ICppProcedure)cellTreeValue.Tag });
                            return;
                        }
                    } else if (cellTreeValue.Tag is ViewCppMedication) {
                        if (e.Column == cTAG_COLUMN_RX) {
                            this.AddRemovlanleRiation((ViewCppMedication)cellTreeValue.Tag, e.Row, 0, false, false);
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppEduForm) {
                        if (e.Column == cTAG_COLUMN_EDUFORM) {
                            this.AddRemoveEduForm((CppEduForm)cellTreeValue.Tag, e.Row, 0);
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppAssessmentForm) {
                        if (e.Column == cTAG_COLUMN_ASSESSMENTTAB) {
                            this.AddRemoveAssessmentForm((CppAssessmentForm)cellTreeValue.Tag, e.Row, 0, false);
                            return;
                        }
                    } else if (cellTreeValue.Tag is string) {
                        // The "ReturnNum" tag is matched before any column check, so a click
                        // anywhere in that row acts. The cell text is prefixed with a backspace
                        // character (text "2" becomes "\b2"), and the returned bool sets the row's
                        // selection.
                        if ((string)cellTreeValue.Tag == "ReturnNum") {
                            bool select = this.ModifyPlanVisitObject("\b" + cellTreeValue.Text);
                            this.SelectRow(e.Row, select);
                            return;
                        }
                        // Any other string tag is treated as a plan entry, and both the tag and
                        // the displayed cell text are passed on.
                        if (e.Column == cTAG_COLUMN_PLAN_DESC) {
                            this.AddRemoveVisitPlan((string)cellTreeValue.Tag, cell.Text, e.Row, 0);
                            return;
                        }
                    }
                    else if (cellTreeValue.Tag is CppExercise) {
                        // Exercises sit one level deeper (column 3) than diets and patient
                        // instructions (column 2).
                        if (e.Column == cTAG_COLUMN_PLAN_DESC_UNDER_SUB_CATEGORY) {
                            this.AddRemoveExercise((CppExercise)cellTreeValue.Tag, e.Row, 0);
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppDiet) {
                        if (e.Column == cTAG_COLUMN_PLAN_SUB_CATEGORY) {
                            this.AddRemoveDiet((CppDiet)cellTreeValue.Tag, e.Row, 0);
                            return;
                        }
                    } else if (cellTreeValue.Tag is CppPatientInstruction) {
                        if (e.Column == cTAG_COLUMN_PLAN_SUB_CATEGORY) {
                            this.AddRemovePatientInstruction((CppPatientInstruction)cellTreeValue.Tag, e.Row, 0);
                            return;
                        }
                    }
                }
            }
        }
        #endregion Spread SpreadCppDisplay_CellClick Method

        #endregion Spread Cell Click Logic

        #region SpreadCppDisplay_KeyUp Method
        /// <summary>
        /// Lets the user type a digit into an HPI or ROS symptom cell. The key becomes a
        /// one-character string, which is handed to ModifyHpiVisitObject for ViewFindCCSymptomHpi
        /// tags, and a non-empty result replaces the cell text.
        /// </summary>
        private void SpreadCppDisplay_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            using (new cyviRix.Prm.Client.UI.BaseControls.PrmCursor(this)) {
                char txtVal;
                string txtString = "";
                Cell cell = spreadCppDisplay.ActiveSheet.Cells[spreadCppDisplay.ActiveSheet.ActiveRowIndex, spreadCppDisplay.ActiveSheet.ActiveColumnIndex];
                PrmCellTreeValue cellValue = cell.Value as PrmCellTreeValue;
                string activeValue = "";

                // Allow only numeric keys and backspace
                txtVal = Convert.ToChar(e.KeyValue);
                // KeyValue is the key code, so a top-row digit such as Keys.D5 (53) becomes "5"
                // and Backspace (8) becomes "\b".
                txtString = Convert.ToString(txtVal);

                // Numpad key codes are not digit characters, so their text comes from the key name
                // instead: Keys.NumPad7 becomes "7". KeyData is compared whole, so a numpad key
                // pressed with a modifier falls to the other branch.
                if (e.KeyData == System.Windows.Forms.Keys.NumPad0 || e.KeyData == System.Windows.Forms.Keys.NumPad1 || e.KeyData == System.Windows.Forms.Keys.NumPad2 || e.KeyData == System.Windows.Forms.Keys.NumPad3 || e.KeyData == System.Windows.Forms.Keys.NumPad4 ||
                    e.KeyData == System.Windows.Forms.Keys.NumPad5 || e.KeyData == System.Windows.Forms.Keys.NumPad6 || e.KeyData == System.Windows.Forms.Keys.NumPad7 || e.KeyData == System.Windows.Forms.Keys.NumPad8 || e.KeyData == System.Windows.Forms.Keys.NumPad9)
                    txtString = e.KeyData.ToString().Replace("NumPad", "");
                else {
                    // A key that is neither a number by Uty.IsNumber nor backspace is marked
                    // suppressed, and the handler ends before the cell is examined.
                    if (!Uty.IsNumber(txtString) && txtString != "\b") {
                        e.SuppressKeyPress = true;
                        return;
                    }
                    txtVal = Convert.ToChar(e.KeyValue);
                    txtString = Convert.ToString(txtVal);
                }

                // Cells without a tagged tree value are ignored.
                if (cellValue == null || cellValue.Tag == null)
                    return;

                // For Hpi and Ros cells
                if (this.spreadCppDisplay.ActiveSheet.ActiveColumnIndex != cTAG_COLUMN_HPI && this.spreadCppDisplay.ActiveSheet.ActiveColumnIndex != cTAG_COLUMN_ROSSYMPTOM)
                    return;

                // Only this Tag type is handled. Other tags in the HPI or ROS columns ignore the
                // key.
                if (cellValue.Tag is ViewFindCCSymptomHpi) {
                    ViewFindCCSymptomHpi viewFindCCSymptomHpi = (ViewFindCCSymptomHpi)cellValue.Tag;
                    activeValue = this.ModifyHpiVisitObject(viewFindCCSymptomHpi, txtString);
                    // An empty result leaves the cell text and display unchanged.
                    if (activeValue.Length > 0) {
                        cellValue.Text = activeValue;
                        spreadCppDisplay.Refresh();
                    }
                }
            }
        }
        #endregion SpreadCppDisplay_KeyUp Method

        /// <summary>
        /// Keeps the headers of columns 6 to 8 in step with the section the user has scrolled to,
        /// since those columns mean different things in ROS, CC/HPI and PE rows.
        /// </summary>
        void spreadCppDisplay_TopChange(object sender, TopChangeEventArgs e) {
            SheetView sheet = spreadCppDisplay.ActiveSheet;
            // Out-of-range top rows, including a negative value, leave the labels untouched.
            if (e.NewTop >= 0 && e.NewTop < sheet.RowCount) {
                // Walks upward from the new top row and scans each row's columns left to right.
                // The nearest ROS, CC/HPI or PE row or heading at or above the top decides, and
                // rows of other kinds are passed over. Example: with a ROS heading at row 30 and
                // new top 40 inside ROS, the labels become Y, N and blank. If nothing matches, the
                // labels keep their previous values.
                for (int r = e.NewTop; r >= 0; r--) {
                    for (int c = 0; c < sheet.ColumnCount; c++) {
                        Cell cell = sheet.Cells[r, c];
                        PrmCellTreeValue cellValue = cell.Value as PrmCellTreeValue;
                        if (cellValue != null) {
                            // Heading rows are recognised by a null Tag together with their
                            // section text, and item rows by their Tag type.
                            if (cellValue.Tag is CppRos || (cellValue.Tag == null && cellValue.Text == "ROS")) {
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO].Label = "Y";
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO + 1].Label = "N";
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO + 2].Label = " ";
                                return;
                            } else if (cellValue.Tag is CppCC || cellValue.Tag is CppHpi || (cellValue.Tag == null && (cellValue.Text == "CC" || cellValue.Text == "HPI"))) {
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO].Label = "+";
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO + 1].Label = "-";
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO + 2].Label = " ";
                                return;
                            } else if (cellValue.Tag is CppPE || (cellValue.Tag == null && cellValue.Text == "PE")) {
                                // PE rows use the third column too, giving it the label B next to
                                // L and R.
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO].Label = "L";
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO + 1].Label = "R";
                                spreadCppDisplay.ActiveSheet.Columns[cTAG_COLUMN_ROSYESNO + 2].Label = "B";
                                return;
                            }
                        }
                    }
                }
            }

        }

        #endregion Private Methods

        #region Event Handlers

        #region ButtonExpandAll_Click Method
        /// <summary>
        /// Expands every tree node while the wait cursor is shown.
        /// </summary>
        private void buttonExpandAll_Click(object sender, EventArgs e) {
            using (new PrmCursor(this)) {
                spreadCppDisplay.ExpandTree();
            }
        }
        #endregion ButtonExpandAll_Click Method

        #region ButtonCollapseAll_Click Method
        /// <summary>
        /// Collapses every tree node while the wait cursor is shown.
        /// </summary>
        private void buttonCollapseAll_Click(object sender, EventArgs e) {
            using (new PrmCursor(this)) {
                spreadCppDisplay.CollapseTree();
            }
        }
        #endregion ButtonCollapseAll_Click Method

        #endregion Event Handlers
    }
}
