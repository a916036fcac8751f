namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    public class ScheduleRibbon : cyviRix.Prm.Client.UI.BaseControls.PrmRibbonToolTab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton bntScheduler;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton bntMassAppointments;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton prmRibbonButton1;

        public ScheduleRibbon()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Gets the text to be displayed to the user when the Schedule ribbon tab 
        /// is dislayed.
        /// </summary>
        public override string RibbonMenuButtonText
        {
            get
            {
                return "Schedule";
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.UserControl.Load"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleRibbon));
            this.bntScheduler = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntMassAppointments = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.prmRibbonButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.prmRibbonButton1);
            this.panelMain.Controls.Add(this.bntMassAppointments);
            this.panelMain.Controls.Add(this.bntScheduler);
            this.panelMain.Size = new System.Drawing.Size(375, 82);
            // 
            // bntScheduler
            // 
            this.bntScheduler.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntScheduler.CaptionText = "Scheduler";
            this.bntScheduler.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntScheduler.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntScheduler.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntScheduler.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.Schedule;
            this.bntScheduler.InvokeXML = "<menuItem securityid=\"schedule\" context=\"-1\"><href><![CDATA[http://local/Schedul" +
    "er/Scheduler.html]]></href></menuItem>";
            this.bntScheduler.Location = new System.Drawing.Point(0, 0);
            this.bntScheduler.Margin = new System.Windows.Forms.Padding(2);
            this.bntScheduler.Name = "bntScheduler";
            this.bntScheduler.Size = new System.Drawing.Size(64, 82);
            this.bntScheduler.TabIndex = 23;
            // 
            // bntMassAppointments
            // 
            this.bntMassAppointments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntMassAppointments.CaptionText = "External Patients";
            this.bntMassAppointments.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntMassAppointments.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntMassAppointments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntMassAppointments.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.ExternalPatient;
            this.bntMassAppointments.InvokeXML = resources.GetString("bntMassAppointments.InvokeXML");
            this.bntMassAppointments.Location = new System.Drawing.Point(64, 0);
            this.bntMassAppointments.Margin = new System.Windows.Forms.Padding(2);
            this.bntMassAppointments.Name = "bntMassAppointments";
            this.bntMassAppointments.Size = new System.Drawing.Size(75, 82);
            this.bntMassAppointments.TabIndex = 24;
            // 
            // prmRibbonButton1
            // 
            this.prmRibbonButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.prmRibbonButton1.CaptionText = "Mass Appointment Update";
            this.prmRibbonButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.prmRibbonButton1.Font = new System.Drawing.Font("Calibri", 9F);
            this.prmRibbonButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.prmRibbonButton1.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.MassAppointmentUpdate;
            this.prmRibbonButton1.InvokeXML = "<menuItem securityid=\"massappointmentupdate\" invoke=\"cyviRix.Prm.Client.UI.Schedu" +
    "ler.ControlMassAppointmentUpdate.MassUpdate\"></menuItem>";
            this.prmRibbonButton1.Location = new System.Drawing.Point(139, 0);
            this.prmRibbonButton1.Margin = new System.Windows.Forms.Padding(2);
            this.prmRibbonButton1.Name = "prmRibbonButton1";
            this.prmRibbonButton1.Size = new System.Drawing.Size(108, 82);
            this.prmRibbonButton1.TabIndex = 25;
            // 
            // ScheduleRibbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ScheduleRibbon";
            this.Size = new System.Drawing.Size(387, 82);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
