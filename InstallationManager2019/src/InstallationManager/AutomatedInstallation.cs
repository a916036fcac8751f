/*
 * Hosts a single process wizard page in a window for unattended installs. The form's QuietMode is
 * handed to that page, and its start-up is triggered from the form's load. When QuietMode is set,
 * the window starts minimised and hides itself again whenever it becomes visible. The window's
 * title-bar icon comes from a product resource.
 */
using DatabaseCommon;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace InstallationManager
{
    public class AutomatedInstallation : Form
    {
        private IContainer components = null;
        public bool QuietMode = false;
        public int ExitCode;
        public Exception InnerEx;

        private WizardPageProcess wizardPageProcess1;
        private Button btnCancel;

        public AutomatedInstallation()
        {
            InitializeComponent();
            using (System.IO.Stream iconStream = ApplicationSettings.GetProductResource(@"ProductIcon.ico"))
            {
                this.Icon = new System.Drawing.Icon(iconStream);
            }
            // The Close button starts disabled, and nothing in this class enables it.
            btnCancel.Enabled = false;
        }
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            // This skips the base notification and the quiet-mode hide while there is no window
            // handle or after disposal.
            if (IsHandleCreated && !IsDisposed)
            {
                base.OnVisibleChanged(e);
                // Setting Visible here raises this handler again with Visible false, so quiet mode
                // cannot show the form.
                if (QuietMode) this.Visible = false;  
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            WindowState = FormWindowState.Minimized;

            // The flag must be set before the page's OnLoad so that the page starts in the right
            // mode.
            wizardPageProcess1.automatedInstall = QuietMode;
            wizardPageProcess1.OnLoad();

            base.OnLoad(e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            wizardPageProcess1 = new WizardPageProcess();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // wizardPageProcess1
            // 
            wizardPageProcess1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            wizardPageProcess1.Location = new System.Drawing.Point(0, 0);
            wizardPageProcess1.Name = "wizardPageProcess1";
            wizardPageProcess1.Size = new System.Drawing.Size(625, 417);
            wizardPageProcess1.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new System.Drawing.Point(548, 423);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Close";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // AutomatedInstallation
            // 
            AcceptButton = btnCancel;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(625, 449);
            Controls.Add(btnCancel);
            Controls.Add(wizardPageProcess1);
            MinimumSize = new System.Drawing.Size(480, 440);
            Name = "AutomatedInstallation";
            Text = "Installation Manager";
            ResumeLayout(false);
        }
    }
}
