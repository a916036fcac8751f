using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Header panel of the superbill screen: the required superbill status, bound to SuperbillStatusUid
    /// from ListSuperbillStatus.
    /// </summary>
    public class ControlSuperbillStatus : PrmDOUserControl
    {
        private PrmLabel prmLabelSuperbillStatus;
        private FindTextControl findTextControlSuperbillStatus;

        public ControlSuperbillStatus()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.prmLabelSuperbillStatus = new PrmLabel();
            this.findTextControlSuperbillStatus = new FindTextControl();
            ((ISupportInitialize)(this.findTextControlSuperbillStatus)).BeginInit();
            this.SuspendLayout();
            this.prmLabelSuperbillStatus.AutoSize = true;
            this.prmLabelSuperbillStatus.Location = new System.Drawing.Point(3, 13);
            this.prmLabelSuperbillStatus.Name = "prmLabelSuperbillStatus";
            this.prmLabelSuperbillStatus.TabIndex = 0;
            this.prmLabelSuperbillStatus.Text = "Superbill Status";
            this.findTextControlSuperbillStatus.ColumnName = "SuperbillStatusUid";
            this.findTextControlSuperbillStatus.ControlContextKey = "SuperbillStatusUid";
            this.findTextControlSuperbillStatus.FindTableName = "ListSuperbillStatus";
            this.findTextControlSuperbillStatus.Location = new System.Drawing.Point(153, 9);
            this.findTextControlSuperbillStatus.Name = "findTextControlSuperbillStatus";
            this.findTextControlSuperbillStatus.Required = true;
            this.findTextControlSuperbillStatus.Size = new System.Drawing.Size(274, 20);
            this.findTextControlSuperbillStatus.TabIndex = 1;
            this.Controls.Add(this.prmLabelSuperbillStatus);
            this.Controls.Add(this.findTextControlSuperbillStatus);
            this.Name = "ControlSuperbillStatus";
            ((ISupportInitialize)(this.findTextControlSuperbillStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
