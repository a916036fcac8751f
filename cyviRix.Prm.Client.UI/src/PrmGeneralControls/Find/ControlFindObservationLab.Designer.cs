using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindObservationLab
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       /// <summary> 
       /// Clean up any resources being used.
       /// </summary>
       /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.labelTextControlLaboratoryOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlLaboratoryOrder = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlLaboratoryOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTextControlLaboratoryOrder
            // 
            this.labelTextControlLaboratoryOrder.AutoSize = true;
            this.labelTextControlLaboratoryOrder.Location = new System.Drawing.Point(8, 56);
            this.labelTextControlLaboratoryOrder.Name = "labelTextControlLaboratoryOrder";
            this.labelTextControlLaboratoryOrder.Size = new System.Drawing.Size(86, 13);
            this.labelTextControlLaboratoryOrder.TabIndex = 24;
            this.labelTextControlLaboratoryOrder.Text = "Laboratory Order";
            this.labelTextControlLaboratoryOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlLaboratoryOrder
            // 
            this.findTextControlLaboratoryOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlLaboratoryOrder.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlLaboratoryOrder.ColumnName = "LaboratoryOrderUid";
            this.findTextControlLaboratoryOrder.ControlContextKey = "LaboratoryOrderUid";
            this.findTextControlLaboratoryOrder.FindTableName = "ListLaboratoryOrder";
            this.findTextControlLaboratoryOrder.Label = this.labelTextControlLaboratoryOrder;
            this.findTextControlLaboratoryOrder.Location = new System.Drawing.Point(129, 56);
            this.findTextControlLaboratoryOrder.Name = "findTextControlLaboratoryOrder";
            this.findTextControlLaboratoryOrder.Size = new System.Drawing.Size(260, 20);
            this.findTextControlLaboratoryOrder.TabIndex = 23;
            this.findTextControlLaboratoryOrder.ToolTipText = "";
            // 
            // ControlFindObservationLab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTextControlLaboratoryOrder);
            this.Controls.Add(this.findTextControlLaboratoryOrder);
            this.Name = "ControlFindObservationLab";
            this.Controls.SetChildIndex(this.findTextControlLaboratoryOrder, 0);
            this.Controls.SetChildIndex(this.labelTextControlLaboratoryOrder, 0);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlLaboratoryOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
