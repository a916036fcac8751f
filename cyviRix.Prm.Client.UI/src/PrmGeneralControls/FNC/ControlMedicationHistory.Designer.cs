using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    partial class ControlMedicationHistory
    {
        private System.ComponentModel.IContainer components;
        private ControlDrugFindGroup controlDrugFindGroup1;
        private ControlMedicationHx controlMedicationHx1;
        private ControlDrugSelectionList controlDrugSelectionList1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.controlDrugSelectionList1 = new ControlDrugSelectionList();
            this.controlDrugFindGroup1 = new ControlDrugFindGroup();
            this.controlMedicationHx1 = new ControlMedicationHx();
            this.SuspendLayout();
            // 
            // controlDrugSelectionList1
            // 
            this.controlDrugSelectionList1.BackColor = SystemColors.Control;
            this.controlDrugSelectionList1.Dock = DockStyle.Top;
            this.controlDrugSelectionList1.Location = new Point(0, 0);
            this.controlDrugSelectionList1.Name = "controlDrugSelectionList1";
            this.controlDrugSelectionList1.Size = new Size(449, 112);
            this.controlDrugSelectionList1.TabIndex = 17;
            this.controlDrugSelectionList1.MedicationHxChange += new EventHandler(this.controlDrugSelectionList1_MedicationHxChange);
            // 
            // controlDrugFindGroup1
            // 
            this.controlDrugFindGroup1.BackColor = SystemColors.Control;
            this.controlDrugFindGroup1.ControlContextKey = "Hx";
            this.controlDrugFindGroup1.DrugFindGroupMode = DrugFindGroupMode.HistoryTab;
            this.controlDrugFindGroup1.HorizontalMode = false;
            this.controlDrugFindGroup1.Location = new Point(0, 8);
            this.controlDrugFindGroup1.Name = "controlDrugFindGroup1";
            this.controlDrugFindGroup1.Size = new Size(144, 155);
            this.controlDrugFindGroup1.TabIndex = 15;
            this.controlDrugFindGroup1.SelectionChanged += new EventHandler<SelectedDrugChangeEventArgs>(this.controlDrugFindGroup1_SelectionChanged);
            this.controlDrugFindGroup1.ModifiedChanged += new EventHandler(this.controlDrugFindGroup1_ModifiedChanged);
            // 
            // controlMedicationHx1
            // 
            this.controlMedicationHx1.AllowPrint = true;
            this.controlMedicationHx1.BackColor = SystemColors.Control;
            this.controlMedicationHx1.Dock = DockStyle.Fill;
            this.controlMedicationHx1.Location = new Point(0, 112);
            this.controlMedicationHx1.Name = "controlMedicationHx1";
            this.controlMedicationHx1.Size = new Size(449, 219);
            this.controlMedicationHx1.TabIndex = 16;
            this.controlMedicationHx1.Refilled += new EventHandler(this.controlMedicationHx1_Refilled);
            this.controlMedicationHx1.RxMarkedDeleted += new EventHandler(this.controlMedicationHx1_RxMarkedDeleted);
            // 
            // ControlMedicationHistory
            // 
            this.Controls.Add(this.controlMedicationHx1);
            this.Controls.Add(this.controlDrugFindGroup1);
            this.Controls.Add(this.controlDrugSelectionList1);
            this.Name = "ControlMedicationHistory";
            this.Size = new Size(449, 331);
            this.ResumeLayout(false);
        }
    }
}
