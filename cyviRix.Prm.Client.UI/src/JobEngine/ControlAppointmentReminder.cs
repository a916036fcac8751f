/*
 * Holds the settings panel for an appointment reminder job: a text box for the output file and a
 * day count that starts at 10. LoadData and SaveData do no work here, so neither value is read or
 * stored by this class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Database;
namespace cyviRix.Prm.Client.UI.JobEngine
{
    public class ControlAppointmentReminder : PrmDOUserControl
	{
		private PrmTextBox prmTextBoxOutputFile;
		private PrmLabel prmLabelOutputFile;
		private PrmLabel prmLabelNumAppointments;
		private PrmNumericUpDown prmNumericUpDownNumDays;
		private System.ComponentModel.IContainer components;

        public ControlAppointmentReminder()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.prmTextBoxOutputFile = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelOutputFile = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelNumAppointments = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownNumDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOutputFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownNumDays)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextBoxOutputFile
            // 
            this.prmTextBoxOutputFile.Location = new System.Drawing.Point(115, 16);
            this.prmTextBoxOutputFile.Name = "prmTextBoxOutputFile";
            this.prmTextBoxOutputFile.Size = new System.Drawing.Size(216, 20);
            this.prmTextBoxOutputFile.TabIndex = 0;
            // 
            // prmLabelOutputFile
            // 
            this.prmLabelOutputFile.AutoSize = true;
            this.prmLabelOutputFile.Location = new System.Drawing.Point(12, 20);
            this.prmLabelOutputFile.Name = "prmLabelOutputFile";
            this.prmLabelOutputFile.Size = new System.Drawing.Size(58, 13);
            this.prmLabelOutputFile.TabIndex = 1;
            this.prmLabelOutputFile.Text = "Output File";
            this.prmLabelOutputFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelNumAppointments
            // 
            this.prmLabelNumAppointments.AutoSize = true;
            this.prmLabelNumAppointments.Location = new System.Drawing.Point(12, 54);
            this.prmLabelNumAppointments.Name = "prmLabelNumAppointments";
            this.prmLabelNumAppointments.Size = new System.Drawing.Size(83, 13);
            this.prmLabelNumAppointments.TabIndex = 2;
            this.prmLabelNumAppointments.Text = "Number of Days";
            this.prmLabelNumAppointments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelNumAppointments.ToolTipText = "Number of Days worth of appointments to collect";
            // 
            // prmNumericUpDownNumDays
            // 
            this.prmNumericUpDownNumDays.Location = new System.Drawing.Point(115, 50);
            this.prmNumericUpDownNumDays.Modified = true;
            this.prmNumericUpDownNumDays.Name = "prmNumericUpDownNumDays";
            this.prmNumericUpDownNumDays.Size = new System.Drawing.Size(46, 20);
            this.prmNumericUpDownNumDays.TabIndex = 3;
            this.prmNumericUpDownNumDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.prmNumericUpDownNumDays.ToolTipText = "Number of Days worth of appointments to collect";
            this.prmNumericUpDownNumDays.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // ControlAppointmentReminder
            // 
            this.Controls.Add(this.prmNumericUpDownNumDays);
            this.Controls.Add(this.prmLabelNumAppointments);
            this.Controls.Add(this.prmLabelOutputFile);
            this.Controls.Add(this.prmTextBoxOutputFile);
            this.Name = "ControlAppointmentReminder";
            this.Size = new System.Drawing.Size(416, 129);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOutputFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownNumDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#region Override of AbstractControl methods

		public override void LoadData()
		{
        }
		/// <summary>
		/// Save data
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
            // Always reports success; no field is checked, even when bBypassRequiredCheck is
            // false.
            return true;
		}
        #endregion

        #region IDocument Members

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion

    }
}
