using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindPrintSet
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
            this.findReport = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelReport = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReport)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 91);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(166, 91);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(166, 111);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(10, 111);
            // 
            // findReport
            // 
            this.findReport.BackColor = System.Drawing.SystemColors.Control;
            this.findReport.ControlContextKey = "ReportUid";
            this.findReport.FindTableName = "ListReport";
            this.findReport.Label = this.labelReport;
            this.findReport.Location = new System.Drawing.Point(56, 58);
            this.findReport.Name = "findReport";
            this.findReport.Size = new System.Drawing.Size(288, 20);
            this.findReport.TabIndex = 7;
            this.findReport.ToolTipText = "";
            // 
            // labelReport
            // 
            this.labelReport.AutoSize = true;
            this.labelReport.Location = new System.Drawing.Point(8, 58);
            this.labelReport.Name = "labelReport";
            this.labelReport.Size = new System.Drawing.Size(39, 13);
            this.labelReport.TabIndex = 8;
            this.labelReport.Text = "Report";
            this.labelReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindPrintSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findReport);
            this.Controls.Add(this.labelReport);
            this.Name = "ControlFindPrintSet";
            this.Size = new System.Drawing.Size(348, 133);
            this.Controls.SetChildIndex(this.labelReport, 0);
            this.Controls.SetChildIndex(this.findReport, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FindTextControl findReport;
        private PrmLabel labelReport;
    }
}
