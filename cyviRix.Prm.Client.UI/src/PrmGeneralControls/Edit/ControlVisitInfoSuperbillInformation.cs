/*
 * Adds a required Superbill Status picker, bound to SuperbillStatusUid and looked up in the
 * ListSuperbillStatus table, to the inherited superbill information fields; both constructors
 * build the same layout, one passing its flag to the base.
 */
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls.Spread;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlVisitInfoSuperbillInformation : ControlSuperbillInformation
    {
        private IContainer components;
        private PrmLabel prmLabelSuperbillStatus;
        private FindTextControl findTextControlSuperbillStatus;

        public ControlVisitInfoSuperbillInformation()
        {
            InitializeComponent();
        }
        public ControlVisitInfoSuperbillInformation(bool hanldleBOUpdated)
            :
            base(hanldleBOUpdated)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inherited find controls are wrapped in BeginInit/EndInit too, so their initialization
        /// finishes after the new controls join.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmLabelSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextReferringProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextRenderingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextClaimingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSuperbillStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelSuperbillStatus
            // 
            this.prmLabelSuperbillStatus.AutoSize = true;
            this.prmLabelSuperbillStatus.Location = new System.Drawing.Point(3, 13);
            this.prmLabelSuperbillStatus.Name = "prmLabelSuperbillStatus";
            this.prmLabelSuperbillStatus.Size = new System.Drawing.Size(80, 13);
            this.prmLabelSuperbillStatus.TabIndex = 38;
            this.prmLabelSuperbillStatus.Text = "Superbill Status";
            this.prmLabelSuperbillStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlSuperbillStatus
            // 
            this.findTextControlSuperbillStatus.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlSuperbillStatus.ColumnName = "SuperbillStatusUid";
            this.findTextControlSuperbillStatus.ControlContextKey = "SuperbillStatusUid";
            this.findTextControlSuperbillStatus.FindTableName = "ListSuperbillStatus";
            this.findTextControlSuperbillStatus.Location = new System.Drawing.Point(153, 9);
            this.findTextControlSuperbillStatus.Name = "findTextControlSuperbillStatus";
            this.findTextControlSuperbillStatus.Required = true;
            this.findTextControlSuperbillStatus.Size = new System.Drawing.Size(274, 20);
            this.findTextControlSuperbillStatus.TabIndex = 39;
            this.findTextControlSuperbillStatus.ToolTipText = "";
            // 
            // ControlVisitInfoSuperbillInformation
            // 
            this.Controls.Add(this.prmLabelSuperbillStatus);
            this.Controls.Add(this.findTextControlSuperbillStatus);
            this.Name = "ControlVisitInfoSuperbillInformation";
            this.Size = new System.Drawing.Size(933, 373);
            this.Controls.SetChildIndex(this.findTextControlSuperbillStatus, 0);
            this.Controls.SetChildIndex(this.prmLabelSuperbillStatus, 0);
            this.Controls.SetChildIndex(this.labelRenderingProvider, 0);
            this.Controls.SetChildIndex(this.labelServiceSite, 0);
            this.Controls.SetChildIndex(this.labelClaimingProvider, 0);
            this.Controls.SetChildIndex(this.labelReferringProvider, 0);
            this.Controls.SetChildIndex(this.findTextClaimingProvider, 0);
            this.Controls.SetChildIndex(this.findTextRenderingProvider, 0);
            this.Controls.SetChildIndex(this.findTextReferringProvider, 0);
            this.Controls.SetChildIndex(this.findTextServiceSite, 0);
            this.Controls.SetChildIndex(this.findDateBoxReferringDate, 0);
            this.Controls.SetChildIndex(this.labelReferringDate, 0);
            this.Controls.SetChildIndex(this._labelFinancialCenter, 0);
            this.Controls.SetChildIndex(this._findFinancialCenter, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextReferringProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextRenderingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextClaimingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSuperbillStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
