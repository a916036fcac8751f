/*
 * Builds a job-parameters panel: one group box holding a criteria control plus two checkboxes that
 * start checked, with loading and saving passed through or always succeeding.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.BatchProcessing;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    public class ControlStatementsJob : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        private PrmGroupBox parametersGroupBox;
        /// <summary>
        /// Fills most of the group box (657x538 at 8,18), leaving the strip at y 563 for the two
        /// checkboxes.
        /// </summary>
        private ControlStatementCriteria _controlStatementCriteria;
        private PrmCheckBox checkAutoStartDetail;
        private PrmCheckBox checkGenerate;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="ControlStatementsJob"/>.
        /// </summary>
        public ControlStatementsJob()
        {
            InitializeComponent();
        }

        #endregion //Constructors


        #region UserControl Overrides

        public override void LoadData()
        {

        }

        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);
        }

        /// <summary>
        /// Returns true whatever bBypassRequiredCheck is, so saving never fails because of this
        /// control.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        #endregion //UserControl Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; child controls are disposed by the
            // base Control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the group box and this control before children are sized, then
        /// resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.parametersGroupBox = new PrmGroupBox(this.components);
            this.checkAutoStartDetail = new PrmCheckBox();
            this.checkGenerate = new PrmCheckBox();
            this._controlStatementCriteria = new ControlStatementCriteria();
            this.parametersGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // parametersGroupBox
            // 
            this.parametersGroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.parametersGroupBox.Controls.Add(this.checkAutoStartDetail);
            this.parametersGroupBox.Controls.Add(this.checkGenerate);
            this.parametersGroupBox.Controls.Add(this._controlStatementCriteria);
            this.parametersGroupBox.Location = new Point(1, 1);
            this.parametersGroupBox.Margin = new Padding(4);
            this.parametersGroupBox.Name = "parametersGroupBox";
            this.parametersGroupBox.Padding = new Padding(4);
            this.parametersGroupBox.Size = new Size(675, 587);
            this.parametersGroupBox.TabIndex = 0;
            this.parametersGroupBox.TabStop = false;
            this.parametersGroupBox.Text = "Job Parameters";
            // 
            // checkAutoStartDetail
            // 
            this.checkAutoStartDetail.Actions = null;
            this.checkAutoStartDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkAutoStartDetail.AutoSize = true;
            this.checkAutoStartDetail.Checked = true;
            this.checkAutoStartDetail.CheckState = CheckState.Checked;
            this.checkAutoStartDetail.ColumnName = "AutoStartDetail";
            this.checkAutoStartDetail.ControlContextKey = "AutoStartDetail";
            this.checkAutoStartDetail.FlatStyle = FlatStyle.Standard;
            this.checkAutoStartDetail.Location = new Point(566, 563);
            this.checkAutoStartDetail.Margin = new Padding(2);
            this.checkAutoStartDetail.Name = "checkAutoStartDetail";
            this.checkAutoStartDetail.Size = new Size(103, 17);
            this.checkAutoStartDetail.TabIndex = 23;
            this.checkAutoStartDetail.Text = "Auto Start Detail";
            this.checkAutoStartDetail.UseVisualStyleBackColor = true;
            // 
            // checkGenerate
            // 
            this.checkGenerate.Actions = null;
            this.checkGenerate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkGenerate.AutoSize = true;
            this.checkGenerate.Checked = true;
            this.checkGenerate.CheckState = CheckState.Checked;
            this.checkGenerate.FlatStyle = FlatStyle.Standard;
            this.checkGenerate.Location = new Point(403, 563);
            this.checkGenerate.Margin = new Padding(2);
            this.checkGenerate.Name = "checkGenerate";
            this.checkGenerate.Size = new Size(159, 17);
            this.checkGenerate.TabIndex = 24;
            this.checkGenerate.Text = "Generate Summary on Save";
            this.checkGenerate.UseVisualStyleBackColor = true;
            // 
            // _controlStatementCriteria
            // 
            this._controlStatementCriteria.AutoScroll = true;
            this._controlStatementCriteria.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this._controlStatementCriteria.IsFormResizable = true;
            this._controlStatementCriteria.Location = new Point(8, 18);
            this._controlStatementCriteria.Name = "_controlStatementCriteria";
            this._controlStatementCriteria.Size = new Size(657, 538);
            this._controlStatementCriteria.TabIndex = 0;
            // 
            // ControlStatementsJob
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.parametersGroupBox);
            this.IsFormResizable = true;
            this.Margin = new Padding(4);
            this.Name = "ControlStatementsJob";
            this.Size = new Size(684, 593);
            this.parametersGroupBox.ResumeLayout(false);
            this.parametersGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
