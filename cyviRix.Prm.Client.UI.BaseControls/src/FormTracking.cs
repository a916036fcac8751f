/*
 * Hosts a user control that implements IFormTrackingControl below a spreadsheet grid, with
 * Process, Search, Clear, Close and select/clear-all buttons around them. Init passes the grid,
 * and when processing is enabled also the buttons, progress bar and status label, to the hosted
 * control. It shrinks the grid to make room for the control and derives the caption, switch name
 * and help topic. Button clicks forward to the control's methods. The control's
 * AsyncProcessingStart and AsyncProcessingEnd events swap the Process button for the status-strip
 * Cancel button and progress bar, and Search, Clear and Close are disabled in between.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for FormTracking.
	/// </summary>
	public class FormTracking : PrmDOForm
	{
		private PrmButton _buttonProcess;
		private PrmButton _buttonSearch;
		private PrmButton _buttonClear;
		private PrmButton _buttonClose;
		private PrmSpreadSingleSheetNeo _neoSpread;
		private PrmButton _buttonClearAll;
		private PrmButton _buttonSelectAll;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// CONTROL_PAD is both the vertical gap between the grid and the hosted control and the
        /// control's left offset.
        /// </summary>
        const int CONTROL_PAD = 4;/*These const values align the various sub-components of the control.*/
        const int PROGRESS_BAR_MARGIN = 2;/*These const values align the various sub-components of the control.*/ 
        string _HelpTopic;

        /// <summary>
        /// Null when the form comes from the parameterless constructor, because Init returns early.
        /// </summary>
        IFormTrackingControl _ftControl;

        protected PrmToolStripProgressBar statusProgressBar;
        protected PrmToolStripButton statusButtonCancel;

        /// <summary>
        /// Example with the designer grid (653x358 at Y 32) and a control 100 high: the grid
        /// becomes 358-4-100 = 254 high and the control is placed at (4, 32+4+254 = 290). With the
        /// select-all buttons hidden, the grid first moves to Y 8 and grows to 378 high, giving 274
        /// and Y 286.
        /// </summary>
        private void Init(string title, PrmUserControl c)
        {
            if (c == null)
                return;
            
            //Keep a reference to the control (cast to avoid recursion with PrmUserControl)
            _ftControl = (IFormTrackingControl)c;
            
            //Resize form to the minimum size required by the hosted control
            Size = _ftControl.FormMiniumSize;
            this.MinimumSize = _ftControl.FormMiniumSize;
            
            //Load the Form level controls
            _ftControl.NeoSpread = _neoSpread;                       

            // The async start/end handlers and the status-bar wiring are attached only when the
            // Process button is shown.
            _buttonProcess.Visible = _ftControl.ShowProcessButton;
            if (_ftControl.ShowProcessButton)
            {
                //Load the Form level controls
                _ftControl.AsyncProcessingStart += new EventHandler(_ftControl_AsyncProcessingStart);
                _ftControl.AsyncProcessingEnd += new EventHandler(_ftControl_AsyncProcessingEnd);
                            
                _ftControl.ProcessButton = _buttonProcess;
                _ftControl.ClearButton = _buttonClear;
                _ftControl.ProgressBar = statusProgressBar;                
                _ftControl.StatusBarTextPanel = statusLabelText;
            }

            //Adjust size of displayed controls with buttons
            if (!_ftControl.ShowSelectAllButton) //Default vis true in the ctrl designer
            {
                //If select all buttons are not initially visible, hide and adjust spread appropriately.
                _buttonSelectAll.Visible = false;
                _buttonClearAll.Visible = false;

                //So that we still have a small amount of whitespace on top of the spread, move it up.
                _neoSpread.Location = new Point(_neoSpread.Location.X, 8);
                _neoSpread.Size = new Size(_neoSpread.Width, _neoSpread.Size.Height + 20);
            }

            //Adjust size and location of displayed controls with handled UserControl
            _neoSpread.Size = new Size(_neoSpread.Width, _neoSpread.Size.Height - CONTROL_PAD - c.Height);
            c.Location = new Point(CONTROL_PAD, _neoSpread.Location.Y + CONTROL_PAD + _neoSpread.Size.Height);
            c.Size = new Size(_neoSpread.Size.Width, c.Height);
            c.TabIndex = 0;
            toolStripContainer.ContentPanel.Controls.Add(c);

            //Set the XMLFile Treeview for the selected spread
            _neoSpread.ColumnDefinitionName = _ftControl.FindXmlTableName;

            //Set the title information accordingly.            
            SetCaption(title, null);
            // FormSwitchName and the help topic copy Text after SetCaption has run, so both follow
            // the caption.
            this.Name = this.Name + "-" + c.Name;
            this.FormSwitchName = Text;
            this._HelpTopic = this.FormSwitchName;

            //Set anchoring of handled user control
            c.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            c.Focus();
        }

        /// <summary>
        /// Search takes Clear's old Left before Clear moves to 5 pixels right of Process, so the
        /// two assignments cannot be swapped.
        /// </summary>
        public void SetClearForControlTrackPatientCollectionHistory()
        {
            //Do some formatting for the Track Patient Collection History forms
            _buttonSearch.Left = _buttonClear.Left;
            _buttonClear.Left = _buttonProcess.Right + 5;
            _buttonClear.Text = "Clear Alerts";
        }        

        /// <summary>
        /// InitData
        /// </summary>
        protected override void InitData()
        {
            // Binds the form's DataObject to its child controls and reports edits through
            // ChildControlModifiedChanged.
            DOControlUtility.InitDOControl(this.DataObject,
                                            this.Controls,
                                            new EventHandler(this.ChildControlModifiedChanged));
        }

        /// <summary>
        /// Returns null unless Init ran with a control.
        /// </summary>
        protected override string GetHelpTopic()
        {
            return _HelpTopic;
        }

        #region WindowsApi
        // http://support.microsoft.com/kb/810069
        [DllImport("User32.dll", EntryPoint = "SendMessageA", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int SendMessageA(IntPtr hWnd, int msg, int wParam, ref RECT lParam);  
        private const int WM_USER = 0x400;
        /// <summary>
        /// SB_GETRECT is WM_USER + 10, which is 0x40A.
        /// </summary>
        private const int SB_GETRECT = WM_USER + 10;
        /// <summary>
        /// The fields are declared in Win32 RECT order (left, top, right, bottom), and C# structs
        /// use sequential layout by default.
        /// </summary>
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        #endregion

        #region Contstructors

        public FormTracking()
        {
            //
            // Required for Win Form Designer support
            //
            InitializeComponent();
            Init("", null);
        }

        /// <summary>
        /// Display a FormTracking with a custom user control.
        /// </summary>
        /// <param name="c">
        /// The custom user control. This must support the IFormTrackingControl 
        /// interface to allow proper functionality.
        /// </param>
        /// <param name="title">
        /// The title of the form tracking control.
        /// </param>
        public FormTracking(string title, PrmDOUserControl c)
        {
            // The interface check runs before InitializeComponent, so a wrong control throws
            // before any child controls are created.
            if (!(c is IFormTrackingControl))
                throw new Exception("Developer: FormTracking can only accept a PrmDOUserControl that supports the IFormTrackingControl interface!");

            //
            // Required for Win Form Designer support
            //
            InitializeComponent();
            Init(title, c);
        }

        public FormTracking(string title, Type userControlType, object[] parameters)
        {
            object control;
            // A null parameters array selects the parameterless constructor; otherwise Activator
            // picks a constructor that matches the argument types.
            if (parameters == null)
                control = Activator.CreateInstance(userControlType);
            else
                control = Activator.CreateInstance(userControlType, parameters);

            if (!(control is IFormTrackingControl))
                throw new Exception("Developer: FormTracking can only accept a PrmDOUserControl that supports the IFormTrackingControl interface!");

            //
            // Required for Win Form Designer support
            //
            InitializeComponent();
            // A type that implements the interface but is not a PrmUserControl fails here with
            // InvalidCastException.
            Init(title, (PrmUserControl)control);
        }

        #endregion

        #region Private methods

        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._buttonProcess = new PrmButton(this.components);
            this._buttonSearch = new PrmButton(this.components);
            this._buttonClear = new PrmButton(this.components);
            this._buttonClose = new PrmButton(this.components);
            this._neoSpread = new PrmSpreadSingleSheetNeo();
            this._buttonClearAll = new PrmButton(this.components);
            this._buttonSelectAll = new PrmButton(this.components);
            this.statusProgressBar = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripProgressBar();
            this.statusButtonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripButton();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._neoSpread)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonClearAll);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonSelectAll);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonProcess);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonClose);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonClear);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonSearch);
            this.toolStripContainer.ContentPanel.Controls.Add(this._neoSpread);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(664, 421);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(664, 468);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _buttonProcess
            // 
            this._buttonProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._buttonProcess.Location = new System.Drawing.Point(3, 396);
            this._buttonProcess.Name = "_buttonProcess";
            this._buttonProcess.Size = new System.Drawing.Size(75, 22);
            this._buttonProcess.TabIndex = 0;
            this._buttonProcess.Text = "Process";
            this._buttonProcess.Click += new System.EventHandler(this._buttonProcess_Click);
            // 
            // _buttonSearch
            // 
            this._buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonSearch.Location = new System.Drawing.Point(424, 396);
            this._buttonSearch.Name = "_buttonSearch";
            this._buttonSearch.Size = new System.Drawing.Size(75, 22);
            this._buttonSearch.TabIndex = 1;
            this._buttonSearch.Text = "&Search";
            this._buttonSearch.Click += new System.EventHandler(this._buttonSearch_Click);
            // 
            // _buttonClear
            // 
            this._buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonClear.Location = new System.Drawing.Point(505, 396);
            this._buttonClear.Name = "_buttonClear";
            this._buttonClear.Size = new System.Drawing.Size(75, 22);
            this._buttonClear.TabIndex = 2;
            this._buttonClear.Text = "C&lear";
            this._buttonClear.Click += new System.EventHandler(this._buttonClear_Click);
            // 
            // _buttonClose
            // 
            this._buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonClose.Location = new System.Drawing.Point(586, 396);
            this._buttonClose.Name = "_buttonClose";
            this._buttonClose.Size = new System.Drawing.Size(75, 22);
            this._buttonClose.TabIndex = 3;
            this._buttonClose.Text = "&Close";
            this._buttonClose.Click += new System.EventHandler(this._buttonClose_Click);
            // 
            // _neoSpread
            // 
            this._neoSpread.AccessibleDescription = "";
            this._neoSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._neoSpread.AutoUseParentDataObject = false;
            this._neoSpread.ColumnDefinitionName = null;
            this._neoSpread.ColumnName = null;
            this._neoSpread.ControlContextKey = null;
            this._neoSpread.EditModePermanent = false;
            this._neoSpread.Location = new System.Drawing.Point(8, 32);
            this._neoSpread.Name = "_neoSpread";
            this._neoSpread.RowCount = 10;
            this._neoSpread.SaveWhenModified = true;
            this._neoSpread.Size = new System.Drawing.Size(653, 358);
            this._neoSpread.TabIndex = 5;
            this._neoSpread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            // 
            // _buttonClearAll
            // 
            this._buttonClearAll.Font = new System.Drawing.Font("Wingdings 2", 12F);
            this._buttonClearAll.Location = new System.Drawing.Point(32, 4);
            this._buttonClearAll.Name = "_buttonClearAll";
            this._buttonClearAll.Size = new System.Drawing.Size(22, 22);
            this._buttonClearAll.TabIndex = 9;
            this._buttonClearAll.Text = "£";
            this._buttonClearAll.ToolTipText = "Clear All";
            this._buttonClearAll.Click += new System.EventHandler(this._buttonClearAll_Click);
            // 
            // _buttonSelectAll
            // 
            this._buttonSelectAll.Font = new System.Drawing.Font("Wingdings 2", 12F);
            this._buttonSelectAll.Location = new System.Drawing.Point(8, 4);
            this._buttonSelectAll.Name = "_buttonSelectAll";
            this._buttonSelectAll.Size = new System.Drawing.Size(22, 22);
            this._buttonSelectAll.TabIndex = 8;
            this._buttonSelectAll.Text = "R";
            this._buttonSelectAll.ToolTipText = "Select All";
            this._buttonSelectAll.Click += new System.EventHandler(this._buttonSelectAll_Click);
            // 
            // statusProgressBar
            // 
            this.statusProgressBar.Name = "statusProgressBar";
            this.statusProgressBar.Size = new System.Drawing.Size(100, 17);
            this.statusProgressBar.Visible = false;
            // 
            // statusButtonCancel
            // 
            this.statusButtonCancel.Name = "statusButtonCancel";
            this.statusButtonCancel.Size = new System.Drawing.Size(43, 21);
            this.statusButtonCancel.Text = "Cancel";
            this.statusButtonCancel.Visible = false;
            this.statusButtonCancel.Click += new System.EventHandler(this.statusButtonCancel_Click);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusProgressBar,
            this.statusButtonCancel});
            // 
            // FormTracking
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(664, 468);
            this.Name = "FormTracking";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._neoSpread)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void _buttonSelectAll_Click(object sender, EventArgs e)
        {
            _ftControl.SelectAll();
        }

        private void _buttonClearAll_Click(object sender, EventArgs e)
        {
            _ftControl.ClearAll();
        }

        private void _buttonProcess_Click(object sender, EventArgs e)
        {
            _ftControl.Process();
        }

        private void _buttonSearch_Click(object sender, EventArgs e)
        {            
            _ftControl.Search();
        }

        private void _buttonClear_Click(object sender, EventArgs e)
        {
            _ftControl.Clear();            
        }

        private void _buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Cancel is disabled at once so that only one cancel request is made per run;
        /// AsyncProcessingStart enables it again on the next run.
        /// </summary>
        private void statusButtonCancel_Click(object sender, EventArgs e)
        {
            statusButtonCancel.Enabled = false;
            _ftControl.CancelAsyncProcessingTask();
        }

        /// <summary>
        /// Only Process is hidden; Search, Clear and Close stay visible but disabled until
        /// AsyncProcessingEnd.
        /// </summary>
        private void _ftControl_AsyncProcessingStart(object sender, EventArgs e)
        {
            _buttonProcess.Visible = false;
            statusButtonCancel.Visible = true;
            statusButtonCancel.Enabled = true;
            statusProgressBar.Visible = true;
            _buttonSearch.Enabled = false;
            _buttonClear.Enabled = false;
            _buttonClose.Enabled = false;
        }

        /// <summary>
        /// The Cancel button's Enabled state is left as it is here, because the next start event
        /// resets it.
        /// </summary>
        private void _ftControl_AsyncProcessingEnd(object sender, EventArgs e)
        {
            _buttonProcess.Visible = true;
            statusButtonCancel.Visible = false;
            statusProgressBar.Visible = false;
            _buttonSearch.Enabled = true;
            _buttonClear.Enabled = true;
            _buttonClose.Enabled = true;
        }
		#endregion
    }
}
