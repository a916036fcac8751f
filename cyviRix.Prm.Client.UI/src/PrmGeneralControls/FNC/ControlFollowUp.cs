/*
 * A Windows Forms user control that holds injected services, grid, check box and button fields,
 * and background tasks, and releases them in a fixed order on teardown. The constructor builds the
 * designer layout first and, only at run time, resolves six services from the application's
 * dependency container. Dispose first calls SaveCheckBoxes, then detaches six row-change handlers
 * from the note's visit collections, disposes the object context, and cancels the cancellation
 * source. It then settles the two tasks and clears references before the base class releases its
 * own resources.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FollowUp;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.IMODiagnosisSearch;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UtilityLibrary;
using Leadtools;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC {
    public partial class ControlFollowUp : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IControl, System.IDisposable, System.ComponentModel.IComponent, cyviRix.Prm.Client.Interfaces.IFNCSliderReadOnlyAsync, cyviRix.Prm.Client.Interfaces.IFNCSliderBase, cyviRix.Prm.Client.Interfaces.IControlConfiguration {
        private const string RESTRICTED_VISIT_NOTE_TEXT = "Restricted Visit Note";
        private const string FILTERED_BY_RESTRICTED_VISIT_NOTE_TEXT = "Filtered by Restricted Visit Note";
        private cyviRix.Prm.Client.Interfaces.IVisitNote _visitNote;
        /// <summary>
        /// The service fields are readonly, so only the constructor can set them; in design mode
        /// they stay null.
        /// </summary>
        private readonly cyviRix.FrameworkBO.Interfaces.ICcService _ccService;
        private readonly cyviRix.FrameworkBO.Interfaces.IDiagnosisService _diagnosisService;
        private readonly cyviRix.FrameworkBO.Interfaces.IHpiService _hpiService;
        private readonly cyviRix.FrameworkBO.Interfaces.IPeService _peService;
        private readonly cyviRix.FrameworkBO.Interfaces.IRosService _rosService;
        private readonly cyviRix.FrameworkBO.Util.IMODiagnosisSearch.IMODiagnosisSearchUtility _diagnosisSearchUtility;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread _spread;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread prmTreeSpreadFU;
        private cyviRix.Prm.BusinessObject.Visit _currentVisit;
        /// <summary>
        /// cDescription through ccUnchange take the consecutive values 4 to 10, so no two of them
        /// are equal.
        /// </summary>
        private const int cDescription = 4;
        private const int cNote = 5;
        private const int ccNone = 6;
        private const int ccResolve = 7;
        private const int ccImprove = 8;
        private const int ccWorse = 9;
        private const int ccUnchange = 10;
        /// <summary>
        /// The flag values line up with indexes into FollowUpStatus: flagImprove (1) gives
        /// "--Improved", flagWorse (2) gives "--Worsened", flagResolve (4) gives "--Resolved", and
        /// flagNone (0) and flagUnChange (3) give an empty string.
        /// </summary>
        private const int flagNone = 0;
        private const int flagImprove = 1;
        private const int flagWorse = 2;
        private const int flagUnChange = 3;
        private const int flagResolve = 4;
        protected int planStart;
        protected int planStop;
        /// <summary>
        /// Dispose releases this task only if it has completed; in every case the field ends up
        /// null.
        /// </summary>
        protected System.Threading.Tasks.Task taskPlanNow;
        protected cyviRix.Prm.Client.Interfaces.IDiagnosisPlanNowUtil dpnu;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCellCheckBox cellCheckBox;
        private FarPoint.Win.Spread.CellType.GeneralCellType generalCellType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkCCHPI;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkRos;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkPE;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkDx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkRx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSP;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSO;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkAll;
        public bool bDonotTrigger;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button PrmbuttonUnchange;
        private System.Windows.Forms.Button prmButtonWorse;
        private System.Windows.Forms.Button prmButtonImprove;
        private System.Windows.Forms.Button prmButtonResolve;
        private System.Windows.Forms.Button prmButtonNone;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitContainer;
        private Neo.Core.ObjectContext _objectContext;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelPlan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOrders;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelReturnVisit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExercise;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelServicesOrdered;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDiet;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitContainer1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkPlan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkOther;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkAssessment;
        protected System.Threading.Tasks.Task<Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Visit>> visitList;
        protected cyviRix.Framework.NeoWrapper.ObjectContextCache readOnlyContext;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkOnlyMyVisits;
        protected cyviRix.Prm.Client.Interfaces.IFNCParent fncParent;
        private cyviRix.FrameworkBO.Interfaces.FollowUp.IFollowUpUtil _followUpUtil;
        private bool inSelectAll;
        protected cyviRix.Prm.Client.Interfaces.IChartAccessUtilities _chartAccessUtils;
        /// <summary>
        /// A plain accessor over _followUpUtil; once Dispose has run, the getter returns null
        /// because Dispose clears the backing field.
        /// </summary>
        public cyviRix.FrameworkBO.Interfaces.FollowUp.IFollowUpUtil followUpUtil {
            get {
                return _followUpUtil;
            }
            set {
                _followUpUtil = value;
            }
        }
        private int listDateWidth = 90;
        private int listDescriptionWidth = 150;
        private int listProviderWidth = 100;
        /// <summary>
        /// The source is created as the field is initialized, so it already exists when the
        /// constructor runs; Dispose is the only shown code that cancels it, disposes it and sets
        /// it to null.
        /// </summary>
        protected System.Threading.CancellationTokenSource cancelTaskPlanNow = new System.Threading.CancellationTokenSource();
        /// <summary>
        /// The five entries match the flag constants by index, so a flag value can be used directly
        /// as the index.
        /// </summary>
        private string[] FollowUpStatus = new string[]{"", "--Improved", "--Worsened", "", "--Resolved"};
        public ControlFollowUp() {
            InitializeComponent();
            // Resolving the services is skipped in design mode, which keeps the designer from
            // reaching into the running application's context.
            if (!DesignMode) {
                var dependencyService = PrmApplication.ApplicationContext.DependencyService;
                _ccService = dependencyService.GetInstance<ICcService>();
                _diagnosisService = dependencyService.GetInstance<IDiagnosisService>();
                _hpiService = dependencyService.GetInstance<IHpiService>();
                _peService = dependencyService.GetInstance<IPeService>();
                _rosService = dependencyService.GetInstance<IRosService>();
                _diagnosisSearchUtility = dependencyService.GetInstance<IMODiagnosisSearchUtility>();
            }
        }
        /// <summary>
        /// The body runs only when disposing is true, that is, for an explicit Dispose call;
        /// base.Dispose is called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // SaveCheckBoxes runs before any field below is set to null, so it still has the
                // note, the visit and the utility to work with.
                SaveCheckBoxes();
                // A subscribed event keeps its handler's target reachable, so these six handlers
                // are removed to stop the visit collections from holding this control. The
                // removals need both a note and a visit, and they are skipped in design mode.
                if (!DesignMode && _visitNote != null && _visitNote.Visit != null) {
                    var visit = _visitNote.Visit;
                    visit.VisitProcedureVisit.RowAddedUpdatedDeleted -= VisitProcedureVisit_RowAddedUpdatedDeleted;
                    visit.VisitDiagnosisVisit.RowAddedUpdatedDeleted -= VisitDiagnosisVisit_RowAddedUpdatedDeleted;
                    visit.VisitCCVisit.RowAddedUpdatedDeleted -= VisitCCVisit_RowAddedUpdatedDeleted;
                    visit.VisitHpiVisit.RowAddedUpdatedDeleted -= VisitHpiVisit_RowAddedUpdatedDeleted;
                    visit.VisitRosVisit.RowAddedUpdatedDeleted -= VisitRosVisit_RowAddedUpdatedDeleted;
                    visit.VisitPEVisit.RowAddedUpdatedDeleted -= VisitPEVisit_RowAddedUpdatedDeleted;
                }
                // Setting the field to null after disposing it makes a second Dispose call skip
                // this step.
                if (_objectContext != null) {
                    _objectContext.Dispose();
                    _objectContext = null;
                }
                if (components != null) {
                    components.Dispose();
                }
                // Cancel comes before Dispose so that work watching the token is signalled while
                // the source is still usable; the field is then set to null so it cannot be used
                // after disposal.
                if (cancelTaskPlanNow != null) {
                    cancelTaskPlanNow.Cancel();
                    cancelTaskPlanNow.Dispose();
                }
                cancelTaskPlanNow = null;
                // Task.Dispose throws if the task has not completed, so taskPlanNow is disposed
                // only once it has finished.
                if (taskPlanNow != null && taskPlanNow.IsCompleted) {
                    taskPlanNow.Dispose();
                }
                taskPlanNow = null;
                // These references are dropped after every step that reads them, including the
                // handler removal that needs _visitNote.Visit.
                _visitNote = null;
                _currentVisit = null;
                _followUpUtil = null;
                if (visitList != null) {
                    // Only a task still running is waited on. Result below is read only when
                    // the task completed successfully.
                    if (visitList.Status == TaskStatus.Running) {
                        visitList.Wait();
                    }
                    // Clearing the loaded list through its non-generic IList interface empties it
                    // before the task that owns it is disposed.
                    if (visitList.Status == TaskStatus.RanToCompletion && visitList.Result != null) {
                        ((System.Collections.IList)visitList.Result).Clear();
                    }
                    visitList.Dispose();
                }
                readOnlyContext = null;
            }
            // The base class runs its own cleanup last, after this control has released its
            // resources.
            base.Dispose(disposing);
        }
    }
}
