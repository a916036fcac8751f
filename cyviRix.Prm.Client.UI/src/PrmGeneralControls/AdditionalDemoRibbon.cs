/*
 * A ribbon tab labelled "Additional" shows four buttons for one patient: demographics history, Rx
 * benefits download, record disclosure history and appointments. Each click closes the toolbar
 * extension and then passes the stored parent form and patient Guid to a MainMenu method. The
 * two-argument constructor supplies that context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Properties;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    public class AdditionalDemoRibbon : PrmRibbonToolTab
    {
        /// <summary>
        /// This is null when the passed form is not a PrmForm, because of the "as" cast. Dispose
        /// also clears it.
        /// </summary>
        private PrmForm parentForm;
        private Guid patientUid;
        private IContainer components;
        private PrmRibbonButton bntPatientDemoHx;
        private PrmRibbonButton bntDownloadRxBenefits;
        private PrmRibbonButton bntDisclosureHx;
        private PrmRibbonButton bntAppointment;
        public AdditionalDemoRibbon()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chaining to this() builds the buttons before the patient context is stored.
        /// </summary>
        public AdditionalDemoRibbon(IPrmForm form, Guid patientUid)
            : this()
        {
            this.parentForm = form as PrmForm;
            this.patientUid = patientUid;
        }

        private void bntDownloadRxBenefits_Click(object sender, EventArgs e)
        {
            CloseToolBarExtension(true);
            MainMenu.DownloadBenefits_PatientContext(this.parentForm, this.patientUid);
        }
        private void bntPatientDemoHx_Click(object sender, EventArgs e)
        {
            CloseToolBarExtension(true);
            MainMenu.ReviewPatientDemographicsHistory(this.parentForm, this.patientUid);
        }
        private void bntDisclosureHx_Click(object sender, EventArgs e)
        {
            CloseToolBarExtension(true);
            MainMenu.ViewReportPatientRecordDisclosureHistory(this.parentForm, this.patientUid);
        }
        private void bntAppointment_Click(object sender, EventArgs e)
        {
            CloseToolBarExtension(true);
            MainMenu.OpenPatientAppointments(this.parentForm, this.patientUid, false);
        }
        public override string RibbonMenuButtonText { get { return "Additional"; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Runs after base disposal, so the finished ribbon keeps no reference to its form.
            this.parentForm = null;
        }

        private void InitializeComponent()
        {
            this.bntPatientDemoHx = new PrmRibbonButton();
            this.bntDownloadRxBenefits = new PrmRibbonButton();
            this.bntDisclosureHx = new PrmRibbonButton();
            this.bntAppointment = new PrmRibbonButton();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.bntAppointment);
            this.panelMain.Controls.Add(this.bntDisclosureHx);
            this.panelMain.Controls.Add(this.bntPatientDemoHx);
            this.panelMain.Controls.Add(this.bntDownloadRxBenefits);
            this.panelMain.Size = new Size(561, 88);
            // 
            // bntPatientDemoHx
            // 
            this.bntPatientDemoHx.BackColor = Color.FromArgb(15, 111, 166);
            this.bntPatientDemoHx.CaptionText = "Patient Demographics Hx";
            this.bntPatientDemoHx.Dock = DockStyle.Left;
            this.bntPatientDemoHx.Font = new Font("Calibri", 9F);
            this.bntPatientDemoHx.ForeColor = Color.FromArgb(241, 241, 241);
            this.bntPatientDemoHx.Image = Resources.PatientDemoHx;
            this.bntPatientDemoHx.Location = new Point(108, 0);
            this.bntPatientDemoHx.Margin = new Padding(3, 2, 3, 2);
            this.bntPatientDemoHx.Name = "bntPatientDemoHx";
            this.bntPatientDemoHx.Padding = new Padding(2);
            this.bntPatientDemoHx.Size = new Size(125, 88);
            this.bntPatientDemoHx.TabIndex = 35;
            this.bntPatientDemoHx.Click += new EventHandler(this.bntPatientDemoHx_Click);
            // 
            // bntDownloadRxBenefits
            // 
            this.bntDownloadRxBenefits.BackColor = Color.FromArgb(15, 111, 166);
            this.bntDownloadRxBenefits.CaptionText = "Download Rx Benefits";
            this.bntDownloadRxBenefits.Dock = DockStyle.Left;
            this.bntDownloadRxBenefits.Font = new Font("Calibri", 9F);
            this.bntDownloadRxBenefits.ForeColor = Color.FromArgb(241, 241, 241);
            this.bntDownloadRxBenefits.Image = Resources.DownloadRxBenefits;
            this.bntDownloadRxBenefits.Location = new Point(0, 0);
            this.bntDownloadRxBenefits.Margin = new Padding(3, 2, 3, 2);
            this.bntDownloadRxBenefits.Name = "bntDownloadRxBenefits";
            this.bntDownloadRxBenefits.Padding = new Padding(2);
            this.bntDownloadRxBenefits.Size = new Size(108, 88);
            this.bntDownloadRxBenefits.TabIndex = 36;
            this.bntDownloadRxBenefits.Click += new EventHandler(this.bntDownloadRxBenefits_Click);
            // 
            // bntDisclosureHx
            // 
            this.bntDisclosureHx.BackColor = Color.FromArgb(15, 111, 166);
            this.bntDisclosureHx.CaptionText = "Record Disclosure History";
            this.bntDisclosureHx.Dock = DockStyle.Left;
            this.bntDisclosureHx.Font = new Font("Calibri", 9F);
            this.bntDisclosureHx.ForeColor = Color.FromArgb(241, 241, 241);
            this.bntDisclosureHx.Location = new Point(233, 0);
            this.bntDisclosureHx.Margin = new Padding(3, 2, 3, 2);
            this.bntDisclosureHx.Name = "bntDisclosureHx";
            this.bntDisclosureHx.Padding = new Padding(2);
            this.bntDisclosureHx.Size = new Size(125, 88);
            this.bntDisclosureHx.TabIndex = 37;
            this.bntDisclosureHx.Click += new EventHandler(this.bntDisclosureHx_Click);
            // 
            // bntAppointment
            // 
            this.bntAppointment.BackColor = Color.FromArgb(15, 111, 166);
            this.bntAppointment.CaptionText = "Patient Appointments";
            this.bntAppointment.Dock = DockStyle.Left;
            this.bntAppointment.Font = new Font("Calibri", 9F);
            this.bntAppointment.ForeColor = Color.FromArgb(241, 241, 241);
            this.bntAppointment.Image = Resources.Schedule;
            this.bntAppointment.Location = new Point(358, 0);
            this.bntAppointment.Margin = new Padding(3, 2, 3, 2);
            this.bntAppointment.Name = "bntAppointment";
            this.bntAppointment.Padding = new Padding(2);
            this.bntAppointment.Size = new Size(115, 88);
            this.bntAppointment.TabIndex = 38;
            this.bntAppointment.Click += new EventHandler(this.bntAppointment_Click);
            // 
            // AdditionalDemoRibbon
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Name = "AdditionalDemoRibbon";
            this.Size = new Size(576, 88);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
