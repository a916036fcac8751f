/*
 * A settings user control lays out a caption, an hours spinner and an "hours" label, all built in
 * InitializeComponent, which the constructor calls. Its LoadData and SaveData overrides do not
 * read or write the spinner's value.
 */
using System;
using FarPoint.Win.Spread;
using System.Windows.Forms;
using System.ComponentModel;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
	/// <summary>
	/// Summary description for ControlJobFailureNotification.
	/// </summary>
	public class ControlJobFailureNotification : PrmDOUserControl
	{
        private PrmLabel labelJobFailureNotification;
        /// <summary>
        /// Holds the hour count; the designer limits it to 1 through 24, starts it at 24, and links
        /// it to labelJobFailureNotification as its label.
        /// </summary>
        private PrmNumericUpDown numericHours;
        private PrmLabel labelHours;
        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public ControlJobFailureNotification()
            : base()
        {
            InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Disposes only the designer container; the child controls are released by
				// base.Dispose.
				if(components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelJobFailureNotification = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numericHours = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelHours = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericHours)).BeginInit();
            this.SuspendLayout();
            // 
            // labelJobFailureNotification
            // 
            this.labelJobFailureNotification.Location = new System.Drawing.Point(5, 6);
            this.labelJobFailureNotification.Name = "labelJobFailureNotification";
            this.labelJobFailureNotification.Size = new System.Drawing.Size(172, 20);
            this.labelJobFailureNotification.TabIndex = 2;
            this.labelJobFailureNotification.Text = "Send job failure notification every";
            this.labelJobFailureNotification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericHours
            // 
            this.numericHours.ColumnName = null;
            this.numericHours.ControlContextKey = null;
            this.numericHours.Label = this.labelJobFailureNotification;
            this.numericHours.Location = new System.Drawing.Point(183, 8);
            this.numericHours.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericHours.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericHours.Modified = true;
            this.numericHours.Name = "numericHours";
            this.numericHours.Size = new System.Drawing.Size(56, 20);
            this.numericHours.TabIndex = 3;
            this.numericHours.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // labelHours
            // 
            this.labelHours.Location = new System.Drawing.Point(245, 8);
            this.labelHours.Name = "labelHours";
            this.labelHours.Size = new System.Drawing.Size(40, 20);
            this.labelHours.TabIndex = 4;
            this.labelHours.Text = "hours";
            this.labelHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlJobFailureNotification
            // 
            this.Controls.Add(this.labelHours);
            this.Controls.Add(this.numericHours);
            this.Controls.Add(this.labelJobFailureNotification);
            this.Name = "ControlJobFailureNotification";
            this.Size = new System.Drawing.Size(288, 39);
            ((System.ComponentModel.ISupportInitialize)(this.numericHours)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        public override void LoadData()
        {
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Returns true whatever bBypassRequiredCheck is, so callers always see this control's
            // save succeed.
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
