/*
 * Hosts a copay list control with Search, Clear and Close buttons along the bottom right. On load,
 * InitData initializes the list, runs the base data setup, and then searches. After that, the
 * Search and Clear buttons pass straight through to the list control. The form keeps no search
 * state of its own.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    public class FormCopayLog : PrmDOForm
    {
        private PrmButton _buttonClose;
        private PrmButton _buttonClear;
        private PrmButton _buttonSearch;
        private PrmGeneralControls.ControlCopayList _controlCopayList1;

        /// <summary>
        /// Owns the three buttons, which are created with it, so Dispose releases them here. The
        /// list control is not in this container; it is disposed with the panel that holds it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the same layout and caption as the other constructor, but passes no data object
        /// to the base.
        /// </summary>
        public FormCopayLog() {
            InitializeComponent();
            SetCaption("Copay Log", null);
        }

        /// <summary>
        /// The base receives the data object before any controls are built.
        /// </summary>
        public FormCopayLog(PrmDataObject dataObjectParm) : base(dataObjectParm) {
            InitializeComponent();
            SetCaption("Copay Log", null);
        }

        /// <summary>
        /// The list is initialized before the base data setup and searched only after it, so the
        /// opening search runs once that setup has finished.
        /// </summary>
        protected override void InitData() {
            _controlCopayList1.Init();
            base.InitData();
            _controlCopayList1.Search();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on explicit disposal, not on the finalizer
            // path.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _buttonClose = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            _buttonClear = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            _buttonSearch = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            _controlCopayList1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.ControlCopayList();
            toolStripContainer.ContentPanel.SuspendLayout();
            toolStripContainer.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            toolStripContainer.BottomToolStripPanelVisible = true;
            toolStripContainer.ContentPanel.Controls.Add(_controlCopayList1);
            toolStripContainer.ContentPanel.Controls.Add(_buttonClose);
            toolStripContainer.ContentPanel.Controls.Add(_buttonClear);
            toolStripContainer.ContentPanel.Controls.Add(_buttonSearch);
            toolStripContainer.ContentPanel.Size = new System.Drawing.Size(648, 390);
            toolStripContainer.LeftToolStripPanelVisible = true;
            toolStripContainer.RightToolStripPanelVisible = true;
            toolStripContainer.Size = new System.Drawing.Size(648, 437);
            toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _buttonClose
            // 
            _buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            _buttonClose.Location = new System.Drawing.Point(572, 365);
            _buttonClose.Name = "_buttonClose";
            _buttonClose.Size = new System.Drawing.Size(64, 22);
            _buttonClose.TabIndex = 7;
            _buttonClose.Text = "Close";
            _buttonClose.ToolTipText = "";
            _buttonClose.Click += new System.EventHandler(this._buttonClose_Click);
            // 
            // _buttonClear
            // 
            _buttonClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _buttonClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            _buttonClear.Location = new System.Drawing.Point(502, 365);
            _buttonClear.Name = "_buttonClear";
            _buttonClear.Size = new System.Drawing.Size(64, 22);
            _buttonClear.TabIndex = 6;
            _buttonClear.Text = "Clear";
            _buttonClear.ToolTipText = "";
            _buttonClear.Click += new System.EventHandler(this._buttonClear_Click);
            // 
            // _buttonSearch
            // 
            _buttonSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            _buttonSearch.Location = new System.Drawing.Point(432, 365);
            _buttonSearch.Name = "_buttonSearch";
            _buttonSearch.Size = new System.Drawing.Size(64, 22);
            _buttonSearch.TabIndex = 5;
            _buttonSearch.Text = "Search";
            _buttonSearch.ToolTipText = "";
            _buttonSearch.Click += new System.EventHandler(this._buttonSearch_Click);
            // 
            // _controlCopayList1
            // 
            _controlCopayList1.AllowModifiedEvent = true;
            _controlCopayList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            _controlCopayList1.AutoUseParentDataObject = true;
            _controlCopayList1.BackColor = System.Drawing.SystemColors.Control;
            _controlCopayList1.ColumnName = null;
            _controlCopayList1.ControlContextKey = null;
            _controlCopayList1.Location = new System.Drawing.Point(0, 0);
            _controlCopayList1.Modified = false;
            _controlCopayList1.Name = "_controlCopayList1";
            _controlCopayList1.SaveWhenModified = false;
            _controlCopayList1.Size = new System.Drawing.Size(648, 359);
            _controlCopayList1.TabIndex = 8;
            // 
            // FormCopayLog
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(648, 437);
            Name = "FormCopayLog";
            toolStripContainer.ContentPanel.ResumeLayout(false);
            toolStripContainer.ResumeLayout(false);
            toolStripContainer.PerformLayout();
            ResumeLayout(false);

        }
        #endregion

        private void _buttonSearch_Click(object sender, EventArgs e) {
            _controlCopayList1.Search();
        }

        private void _buttonClear_Click(object sender, EventArgs e) {
            // Clearing does not search again; the list reloads only on Search.
            _controlCopayList1.Clear();
        }

        /// <summary>
        /// The button's DialogResult already closes a modal dialog; calling Close also closes the
        /// form when it is shown modelessly.
        /// </summary>
        private void _buttonClose_Click(object sender, EventArgs e) {
            Close();
        }
    } //end of class
} //end of namespace
