/*
 * Runs a form that checks for Installation Manager updates and applies them while Main's
 * Application.Run keeps the message loop going, then closes itself. Loading fills in the logo,
 * icon, title and version label, then builds a PRMUpdates, checks disk space and asks whether a
 * manager update exists. Only a positive answer shows the form and downloads the update. Results
 * reach Main through NeedsRestart on this form and CheckConnection on the shared
 * ApplicationSettings. Closing the form closes the updater.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DatabaseCommon;

namespace InstallationManager
{
    /// <summary>
    /// Summary description for StartPage.
    /// </summary>
    public class StartPage : Form
    {
        /// <summary>
        /// OnLoad creates this and the FormClosed handler closes it, so both must check for null.
        /// </summary>
        PRMUpdates Updater;

        private System.ComponentModel.IContainer components;
        private Panel Panel1;
        private System.Windows.Forms.Label LabelManager;
        private System.Windows.Forms.PictureBox PictureBoxStartLogo;
        private Panel panelBottom;
        /// <summary>
        /// Main reads this after Application.Run returns, to decide whether to stop.
        /// </summary>
        public bool NeedsRestart = false;
        private System.Windows.Forms.Label LabelVersion;
        private RichTextTraceListener RichTextTraceListener;

        public StartPage()
        {
            InitializeComponent();
            // The form starts fully hidden and only appears when an update is found.
            WindowState = FormWindowState.Minimized;
            Visible = false;
            ShowInTaskbar = false;
            Opacity = 0;
        }

        /// <summary>
        /// This is async void, so the message loop keeps running during the awaits. Continuations
        /// resume on the UI thread.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            using (Stream st = ApplicationSettings.GetProductResource("ProductInstallationLogo.jpg"))
            {
                PictureBoxStartLogo.Image = Image.FromStream(st);
            }
            using (Stream st = ApplicationSettings.GetProductResource("ProductIcon.ico"))
            {
                Icon = new Icon(st);
            }

            Text = ApplicationSettings.GetProductString("CompanyNameShort") + " Installation Manager";

            // This is the same ApplicationSettings instance that Main initialised, so changes to
            // it are seen by Main after the form closes.
            ApplicationSettings apps = ApplicationSettings.appSettings;

            if (IsHandleCreated) Invoke((MethodInvoker)(() =>
            {
                // The label reads "Build-", then the updated version, then " - " and the
                // MigrationVersion setting.
                LabelVersion.Text = "Build-" + apps.GetUpdatedVersion("") + " - " + apps.GetSettingByKey("MigrationVersion");
            }));

            // From here on, any exception skips to the catch, so a failed check or download still
            // reaches the Close call below.
            try
            {
                Updater = new PRMUpdates(false);
                Updater.Init("");

                Updater.LocalTrace("Checking for Installation Manager updates.");

                Updater.CheckDiskSpace();

                // This drops the last two characters of AppVer and appends ManagerVersion, so
                // "ab12" with "34" gives "ab34". An AppVer shorter than two characters throws,
                // which the catch below handles.
                string managerDir = Updater.AppVer.Substring(0, Updater.AppVer.Length - 2) + Updater.ManagerVersion;
                // While this awaits, the message loop keeps running. The form stays invisible
                // unless the check returns true.
                bool Update = await Updater.CheckForManagerUpdates(Updater.BaseURL, managerDir, false, false);
                if (Update)
                {
                    // The form is shown only now, so a run with no update never appears on screen.
                    this.Visible = true;
                    ShowInTaskbar = true;
                    Opacity = 1;

                    Updater.LocalTrace("Downloading and applying Installation Manager updates.");

                    await Updater.GetCurrentUpdates(Updater.BaseURL, Updater.DownloadFolder, this.Updater.AppVer, false);

                    // RestartManager is read only after the download above has finished.
                    if (Updater.RestartManager)
                    {
                        // The flag is set before the restart so that Main returns instead of
                        // continuing startup.
                        NeedsRestart = true;
                        Updater.LocalTrace("Installation Manager will restart now.");
                        Application.Restart();
                    }
                    Updater.LocalTrace("Installation Manager updates completed.");
                }
            }
            catch (Exception x)
            {
                // A non-empty CheckConnection makes Main add an update notice to the title bar.
                apps.CheckConnection = x.Message;
                // The null-conditional call avoids a second exception when the Updater constructor
                // itself threw.
                Updater?.LocalTrace("Manager Auto update error: " + Updater.BaseURL + " - " + Updater.DownloadFolder + " - " + Updater.AppVer + "\r" + x.Message);
            }

            // Closing the form ends Application.Run in Main, whether or not the update succeeded.
            if (IsHandleCreated) Invoke((MethodInvoker)(() => { Close(); }));
        }

        /// <summary>
        /// InitializeComponent wires this to FormClosed, so it runs when OnLoad's Close call ends
        /// the form, whether or not the update worked.
        /// </summary>
        void StartPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Updater is null if OnLoad failed before it was constructed.
            Updater?.Close();
        }

#region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.LabelManager = new System.Windows.Forms.Label();
            this.PictureBoxStartLogo = new System.Windows.Forms.PictureBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.LabelVersion = new System.Windows.Forms.Label();
            this.RichTextTraceListener = new RichTextTraceListener();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxStartLogo)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.Panel1.Controls.Add(this.LabelManager);
            this.Panel1.Controls.Add(this.PictureBoxStartLogo);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(784, 124);
            this.Panel1.TabIndex = 0;
            // 
            // LabelManager
            // 
            this.LabelManager.AutoSize = true;
            this.LabelManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelManager.Location = new System.Drawing.Point(243, 56);
            this.LabelManager.Name = "LabelManager";
            this.LabelManager.Size = new System.Drawing.Size(226, 25);
            this.LabelManager.TabIndex = 0;
            this.LabelManager.Text = "Installation Manager";
            // 
            // PictureBoxStartLogo
            // 
            this.PictureBoxStartLogo.BackColor = System.Drawing.SystemColors.Window;
            this.PictureBoxStartLogo.Location = new System.Drawing.Point(26, 0);
            this.PictureBoxStartLogo.Name = "PictureBoxStartLogo";
            this.PictureBoxStartLogo.Size = new System.Drawing.Size(188, 120);
            this.PictureBoxStartLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxStartLogo.TabIndex = 0;
            this.PictureBoxStartLogo.TabStop = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.LabelVersion);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 326);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(784, 35);
            this.panelBottom.TabIndex = 2;
            // 
            // LabelVersion
            // 
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new System.Drawing.Point(2, 12);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(94, 13);
            this.LabelVersion.TabIndex = 5;
            this.LabelVersion.Text = "Version string here";
            // 
            // RichTextTraceListener
            // 
            this.RichTextTraceListener.AutoClear = false;
            this.RichTextTraceListener.AutoScrollResults = false;
            this.RichTextTraceListener.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.RichTextTraceListener.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextTraceListener.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RichTextTraceListener.ForeColor = System.Drawing.SystemColors.InfoText;
            this.RichTextTraceListener.Location = new System.Drawing.Point(0, 124);
            this.RichTextTraceListener.Name = "RichTextTraceListener";
            this.RichTextTraceListener.Padding = new System.Windows.Forms.Padding(16);
            this.RichTextTraceListener.PrintDateTime = false;
            this.RichTextTraceListener.ReadOnly = true;
            this.RichTextTraceListener.Size = new System.Drawing.Size(784, 202);
            this.RichTextTraceListener.TabIndex = 3;
            this.RichTextTraceListener.TextValue = "";
            this.RichTextTraceListener.TraceCategory = null;
            // 
            // StartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.RichTextTraceListener);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.Panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartPage";
            this.Text = "StartPage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StartPage_FormClosed);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxStartLogo)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
