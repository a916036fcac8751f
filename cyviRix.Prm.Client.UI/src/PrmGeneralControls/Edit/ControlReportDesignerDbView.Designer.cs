namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    using cyviRix.Prm.Client.UI.BaseControls;

    public partial class ControlReportDesignerDbView
    {
        private IContainer components;
        private ControlGenericList controlGenericList1;
        private FindTextControl findTextControlDbView;
        private PrmLabel prmLabelDbView;

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.controlGenericList1 = new ControlGenericList();
            this.findTextControlDbView = new FindTextControl();
            this.prmLabelDbView = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDbView)).BeginInit();
            this.SuspendLayout();
            // 
            // controlGenericList1
            // 
            this.controlGenericList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlGenericList1.Location = new System.Drawing.Point(6, 6);
            this.controlGenericList1.Name = "controlGenericList1";
            this.controlGenericList1.Size = new System.Drawing.Size(516, 176);
            this.controlGenericList1.TabIndex = 0;
            // 
            // findTextControlDbView
            // 
            this.findTextControlDbView.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlDbView.FindTableName = "ListNonReportDbViews";
            this.findTextControlDbView.Label = this.prmLabelDbView;
            this.findTextControlDbView.Location = new System.Drawing.Point(95, 196);
            this.findTextControlDbView.Name = "findTextControlDbView";
            this.findTextControlDbView.NameColumnName = "";
            this.findTextControlDbView.Required = true;
            this.findTextControlDbView.SearchButtonToolTipText = "Database views not associated with Report Designer";
            this.findTextControlDbView.Size = new System.Drawing.Size(427, 20);
            this.findTextControlDbView.TabIndex = 7;
            this.findTextControlDbView.ToolTipText = "";
            // 
            // prmLabelDbView
            // 
            this.prmLabelDbView.AutoSize = true;
            this.prmLabelDbView.Location = new System.Drawing.Point(10, 196);
            this.prmLabelDbView.Name = "prmLabelDbView";
            this.prmLabelDbView.Size = new System.Drawing.Size(79, 13);
            this.prmLabelDbView.TabIndex = 8;
            this.prmLabelDbView.Text = "Database View";
            this.prmLabelDbView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlReportDesignerDbView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelDbView);
            this.Controls.Add(this.findTextControlDbView);
            this.Controls.Add(this.controlGenericList1);
            this.Name = "ControlReportDesignerDbView";
            this.Size = new System.Drawing.Size(537, 228);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDbView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
