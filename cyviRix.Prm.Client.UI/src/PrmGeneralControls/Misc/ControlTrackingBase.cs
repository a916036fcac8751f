/*
 * Base user control for a tracking screen. It fetches a list of entity objects into a spread grid,
 * lets the user set or clear a "Selected" flag on every row, and runs long work on a
 * ProcessingTaskThread. Subclasses override Fetch, UpdateFetch, Process and the grid click
 * handlers, and the host supplies the grid, progress bar and status label through setter
 * properties. Search stores the fetch result in _fetchResult, which SelectAll and ClearAll then
 * change. ExecuteProcessingThread disables the control, raises AsyncProcessingStart and starts the
 * thread. The thread's events are marshalled onto the UI thread, and completion or failure
 * re-enables the control and raises AsyncProcessingEnd.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;
using static cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class ControlTrackingBase : PrmDOUserControl, IFormTrackingControl
    {
        #region Instance Variables
        /// <summary>
        /// Grid assigned by the host through NeoSpread. It must be set before LoadData, Search,
        /// SelectAll or ClearAll run, because all of them dereference it.
        /// </summary>
        protected PrmSpreadSingleSheetNeo _neoSpread;

        protected PrmButton _processButton;
        protected PrmButton _clearButton;
        /// <summary>
        /// Written only by the ProgressBar setter and read only by UpdateProgressBar.
        /// </summary>
        private PrmToolStripProgressBar _progressBar;
        protected PrmToolStripStatusLabel _statusBarTextPanel;

        /// <summary>
        /// Defaults to 800x600 in the constructor and is exposed through FormMiniumSize.
        /// </summary>
        private Size _formMinimumSize;
        private Boolean _showProcessButton;
        private Boolean _showSelectAllButton;

        private string _findXmlTableName;

        /// <summary>
        /// Thread of the current or last run. It is replaced on each ExecuteProcessingThread call
        /// and stays null until the first one, so CancelAsyncProcessingTask does nothing before any
        /// run.
        /// </summary>
        protected ProcessingTaskThread _asyncProcessingThread;
        /// <summary>
        /// Result of the last Fetch. It stays null until the first Search, and until then SelectAll
        /// and ClearAll return without effect.
        /// </summary>
        protected IEntityObjectList _fetchResult;

        /// <summary>
        /// Reset to false when each run starts and set to true when a cancel is requested.
        /// </summary>
        protected bool _asyncProcessingCancelled = false;

        private System.ComponentModel.Container components;
        #endregion Instance Variables


        #region Constructor / Basic Implementation

        /// <summary>
        /// Initializes a new instance of the ControlTrackingBase class.
        /// </summary>
        public ControlTrackingBase()
        {
            this.InitializeComponent();
            this._formMinimumSize = new System.Drawing.Size(800, 600);
            this._showProcessButton = false;
            this._showSelectAllButton = false;
        }

        /// <summary>
        /// Clean up any resources being used.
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
        }
        #endregion

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Set before base initialization so the base code runs with it already false. Default
            // search criteria are applied last, once the data object is in place.
            this.AutoUseParentDataObject = false;
            base.InitDOControl(dataObjectParm);
            this.SetDefaultSearchCriteria();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The three grid events go to virtual handlers that do nothing here, so subclasses
            // react to clicks by overriding them.
            this._neoSpread.DataObjectClick += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(_neoSpread_NeoEntityHighlighted);
            this._neoSpread.DataObjectDoubleClick += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(_neoSpread_NeoEntitySelected);
            this._neoSpread.ModifiedChanged += new EventHandler(_neoSpread_ModifiedChanged);
        }

        /// <summary>
        /// Raised with null event args just before the processing thread starts. AsyncProcessingEnd
        /// is raised from the completion handler.
        /// </summary>
        [Category(" Dralano")]
        public event EventHandler AsyncProcessingStart;
        [Category(" Dralano")]
        public event EventHandler AsyncProcessingEnd;
        #endregion

        #region Virtual Methods
        public virtual void SetDefaultSearchCriteria()
        {
        }

        /// <summary>
        /// Search method for populating NeoSpread
        /// </summary>
        public virtual IEntityObjectList Fetch()
        {
            // The base version yields an empty list, so Search on this class shows an empty grid.
            return EntityObjectList<IEntityObject>.CreateEmptyList();
        }

        /// <summary>
        /// Update method for Fetch.  Update instead of calling Fetch again.
        /// </summary>
        public virtual IEntityObjectList UpdateFetch(IEntityObjectList eoList, IEntityObject eo)
        {
            // The base version returns the given list unchanged and ignores the entity.
            return eoList;
        }

        public virtual void CancelAsyncProcessingTask()
        {
            if (_asyncProcessingThread != null)
            {
                // The flag is set before the thread is asked to stop. The status text then shows a
                // cancelling message at 100 percent through the UI-thread-safe
                // UpdateStatusBarMessage.
                this._asyncProcessingCancelled = true;
                _asyncProcessingThread.Cancel();
                cyviRix.Prm.Client.UI.BaseControls.StatusEventArg arg = new cyviRix.Prm.Client.UI.BaseControls.StatusEventArg("Cancelling Processing...", 100);
                UpdateStatusBarMessage(this, arg);
            }
        }
        #endregion

        #region General Methods
        private void selectItems(bool bSelectAll)
        {
            // Finds only rows whose flag differs from the target. For bSelectAll = true the query
            // is "Selected = false", and only those rows are set true, so rows already selected
            // are left alone.
            IEntityObjectList eos = this._fetchResult.Find("Selected = {0}", !bSelectAll);

            if (eos.Count > 0)
            {
                foreach (IEntityObject eo in eos)
                {
                    eo.SetProperty("Selected", bSelectAll);
                }
            }
            // The full list is reassigned to the grid even when no row changed, which refreshes
            // what the grid shows.
            this._neoSpread.EntityList = this._fetchResult;
        }

        public virtual void SelectAll()
        {
            if (this._fetchResult == null) return;

            this.selectItems(true);
        }

        public virtual void ClearAll()
        {
            if (this._fetchResult == null) return;

            this.selectItems(false);
        }

        public virtual void Process()
        {
            
        }

        public virtual void Search(bool selectAll)
        {
            // Clears the parent form's object context before fetching, but only when both the form
            // and its context exist.
            if (this.ParentDOForm != null && this.ParentDOForm.ObjectContext != null)
                this.ParentDOForm.ObjectContext.Clear();


            this._fetchResult = this.Fetch();
            // The select-all path binds the list through selectItems and does not reapply any
            // column sort. Both flags must be true for this path.
            if (this.ShowSelectAllButton & selectAll)
            {
                this.SelectAll();
            }
            else
            {
                //Retain sort order if one exists
                Boolean haveColumnSort = false;
                Int32 columnForSort = 0;
                Boolean sortAscending = true;

                // Takes the first column whose sort indicator is shown and not None. For example,
                // if column 0 has no indicator and column 2 shows Descending, then columnForSort
                // is 2 and sortAscending is false.
                for (int i = 0; i < this._neoSpread.Columns.Count; i++)
                {
                    Column c = this._neoSpread.Columns[i];

                    if (c.ShowSortIndicator)
                    {
                        if (c.SortIndicator != SortIndicator.None)
                        {
                            columnForSort = i;
                            sortAscending = c.SortIndicator == SortIndicator.Ascending;
                            haveColumnSort = true;
                            break;
                        }
                    }
                }
                // The new list is bound first and the remembered sort is applied afterwards, so
                // the fresh rows come out in the order the user last chose.
                this._neoSpread.EntityList = this._fetchResult;

                if (haveColumnSort)
                    this._neoSpread.Sort(columnForSort, sortAscending, true);
            }
        }

        /// <summary>
        /// Indicates that the search (hit search) should be conducted.
        /// </summary>
        public virtual void Search()
        {
            // With no argument, rows are selected whenever ShowSelectAllButton is on.
            Search(true);
        }

        public virtual void Clear()
        {
            DOControlUtility.ClearControls(this.Controls);
        }

        public void ExecuteProcessingThread(ProcessingTaskThread asyncProcessingThread)
        {
            // Every event handler is attached before Start, so no status or completion event from
            // the new thread can be raised before its handler exists.
            this._asyncProcessingCancelled = false;
            this._asyncProcessingThread = asyncProcessingThread;

            this._asyncProcessingThread.Status += new ProcessingTaskThread.StatusEventHandler(_asyncProcessingThread_Status);
            this._asyncProcessingThread.Failed += new System.Threading.ThreadExceptionEventHandler(_asyncProcessingThread_Failed);
            this._asyncProcessingThread.Completed += new EventHandler(_asyncProcessingThread_Completed);
            this._asyncProcessingThread.Cancelled += new EventHandler(_asyncProcessingThread_Cancelled);

            // The whole control stays disabled for the run and is enabled again only in
            // _asyncProcessingThread_Completed, which the failure handler also calls.
            this.Enabled = false;
            if (this.AsyncProcessingStart != null)
                this.AsyncProcessingStart(this, null);
            
            this._asyncProcessingThread.Start();
        }
        #endregion

        #region Events

        /// <summary>
        /// Event handler for single left click on a row
        /// </summary>
        /// <param name="sender">Control sending the event</param>
        public virtual void _neoSpread_NeoEntityHighlighted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
        }

        /// <summary>
        /// Event handler for double left click on a row
        /// </summary>
        /// <param name="sender">Control sending the event</param>
        public virtual void _neoSpread_NeoEntitySelected(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
        }

        public virtual void _neoSpread_ModifiedChanged(object sender, EventArgs e)
        {
        }

        protected void UpdateStatusBarMessage(object sender, EventArgs e)
        {
            // BeginInvoke queues the update without waiting. Both StatusEventArg types are
            // accepted, and any other EventArgs leaves the text unchanged.
            if (this.InvokeRequired)
                this.BeginInvoke(new EventHandler(UpdateStatusBarMessage), sender, e);
            else if (e is cyviRix.Prm.Client.UI.BaseControls.StatusEventArg)
                this._statusBarTextPanel.Text = ((cyviRix.Prm.Client.UI.BaseControls.StatusEventArg)e).Message;
            else if (e is cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus.StatusEventArg)
                this._statusBarTextPanel.Text = ((cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus.StatusEventArg)e).Message;
        }

        protected void UpdateProgressBar(object sender, EventArgs e)
        {
            // Invoke waits until the UI thread has set the value, unlike the status text update
            // above. PercentComplete is assigned directly to the bar's Value.
            if (this.InvokeRequired)
                this.Invoke(new EventHandler(UpdateProgressBar), sender, e);
            else if (e is cyviRix.Prm.Client.UI.BaseControls.StatusEventArg)
                this._progressBar.Value = ((cyviRix.Prm.Client.UI.BaseControls.StatusEventArg)e).PercentComplete;
            else if (e is cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus.StatusEventArg)
                this._progressBar.Value = ((cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus.StatusEventArg)e).PercentComplete;
        }

        /// <summary>
        /// Each status event from the thread updates both the status text and the progress bar.
        /// </summary>
        protected virtual void _asyncProcessingThread_Status(object sender, cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus.StatusEventArg e)
        {
            UpdateStatusBarMessage(sender, e);
            UpdateProgressBar(sender, e);
        }

        protected virtual void _asyncProcessingThread_Failed(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // The thread's exception is wrapped and shown, and the failure is then handled as a
            // completion, so the control is re-enabled and AsyncProcessingEnd is raised with this
            // as the sender.
            ExceptionUI.DisplayException(new ApplicationException("An exception occurred in the Async Processing thread", e.Exception));
            this._asyncProcessingThread_Completed(this, e);
        }

        protected virtual void _asyncProcessingThread_Cancelled(object sender, EventArgs e)
        {
            // Only the status text changes here. This handler does not itself re-enable the
            // control or raise AsyncProcessingEnd.
            cyviRix.Prm.Client.UI.BaseControls.StatusEventArg arg = new cyviRix.Prm.Client.UI.BaseControls.StatusEventArg("Cancelling...", 100);
            UpdateStatusBarMessage(sender, arg);
        }

        protected virtual void _asyncProcessingThread_Completed(object sender, EventArgs e)
        {
            this.Enabled = true;
            if (this.AsyncProcessingEnd != null)
                this.AsyncProcessingEnd(this, null);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Getter and setter read and write _neoSpread directly, without rebinding events; LoadData
        /// attaches the handlers to whichever grid is assigned then.
        /// </summary>
        public virtual PrmSpreadSingleSheetNeo NeoSpread
        {
            get { return this._neoSpread; }
            set
            {
                _neoSpread = value;
            }
        }

        /// <summary>
        /// Write-only, like ClearButton, ProgressBar and StatusBarTextPanel, so the host wires its
        /// own controls into this base.
        /// </summary>
        public virtual PrmButton ProcessButton
        {
            set
            {
                this._processButton = value;
            }
        }

        public virtual PrmButton ClearButton
        {
            set
            {
                this._clearButton = value;
            }
        }

        public virtual PrmToolStripProgressBar ProgressBar
        {
            set { this._progressBar = value; }
        }

        public virtual PrmToolStripStatusLabel StatusBarTextPanel
        {
            set { this._statusBarTextPanel = value; }
        }

        [Category(" Dralano"), Description("Set this to the minimum size the FormTracking form can resize to")]
        public virtual System.Drawing.Size FormMiniumSize
        {
            get { return this._formMinimumSize; }
            set { this._formMinimumSize = value; }
        }

        [Category(" Dralano"), Description("Set to show the process button on the FormTracking form")]
        public virtual bool ShowProcessButton
        {
            get { return this._showProcessButton; }
            set { this._showProcessButton = value; }
        }

        [Category(" Dralano"), Description("Set to show the SelectAll/ClearAll buttons for the NeoSpread in the FormTracking form")]
        public virtual bool ShowSelectAllButton
        {
            get { return this._showSelectAllButton; }
            set { this._showSelectAllButton = value; }
        }

        [Category(" Dralano"), Description("Set the FindXmlTableName to send the NeoSpread in the FormTracking form")]
        public virtual string FindXmlTableName
        { 
            get { return this._findXmlTableName; }
            set { this._findXmlTableName = value; }
        }
        #endregion
    }
}
