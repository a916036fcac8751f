/*
 * Wizard page that runs a fixed series of system checks when loaded and writes a colored log of
 * their results into a rich text box. The .NET, OS version, administrator, and download-connection
 * checks always run. The BCP check runs only when the navigation singleton's BCPRequired flag is
 * set. Each check writes a heading, a green "Passed" or red "Failed!" label, and its message, and
 * ANDs its outcome into one overall flag. After the whole log is traced, the status text reports
 * the result. On failure, the Next button is disabled. Validating the page calls
 * SetActionList(true) before deferring to the base validation.
 */
namespace InstallationManager
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Wizard;

    public class WizardPageCheckSystem : WizardPage
    {
        /// <summary>
        /// Holds the font the designer gave the box, Microsoft Sans Serif 12pt, so every appended
        /// run keeps that look.
        /// </summary>
        private Font SaveFont;
        private Color ColorNormal;
        private Color ColorSuccess;
        private Color ColorFail;
        #region - - - - - - - Designer Generated Code - - - - - - -

        private IContainer components;
        private RichTextBox RichTextBoxAction;

        #endregion

        #region Constructors and Destructors

        public WizardPageCheckSystem()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the box does not exist before that call.
            this.SaveFont = this.RichTextBoxAction.Font;
            this.ColorNormal = Color.Black;
            this.ColorSuccess = Color.Green;
            this.ColorFail = Color.Red;
        }

        #endregion

        #region Public Methods

        public override void OnLoad()
        {
            base.OnLoad();
            SetStatusText("Running System Checks, Please Wait...");
            bool success;
            var checkResult = true;
            RichTextBoxAction.AppendText($"UserName  {apps.GetSettingByKey("CurrentUser")}", ColorNormal, SaveFont, true);
            RichTextBoxAction.AppendText($"Server Name  {apps.GetSettingByKey("HostName")}", ColorNormal, SaveFont, true);
            RichTextBoxAction.AppendText($"Server Version  {apps.GetSettingByKey("InstallVersion")}", ColorNormal, SaveFont, true);
            RichTextBoxAction.AppendText("");
            RichTextBoxAction.AppendText($"Checking the .NET version.", ColorNormal, SaveFont, true);

            // The requirement check returns pass or fail and fills message with the text shown
            // after the label.
            success = CheckSystem.Requirements(CheckSystem.Requirement.DotNET, out var message);
            // The label is appended without a newline, so the " - message" that follows lands on
            // the same line.
            RichTextBoxAction.AppendText($"{(success ? "Passed" : "Failed!")}", success ? ColorSuccess : ColorFail, SaveFont);
            RichTextBoxAction.AppendText($" - {message}", ColorNormal, SaveFont, true);
            RichTextBoxAction.AppendText("");
            // Once any check fails, checkResult stays false, and the later checks still run and
            // are logged.
            checkResult &= success;

            RichTextBoxAction.AppendText($"Checking OS Version.", ColorNormal, SaveFont, true);

            success = CheckSystem.Requirements(CheckSystem.Requirement.OSVersion, out message);
            RichTextBoxAction.AppendText($"{(success ? "Passed" : "Failed!")}", success ? ColorSuccess : ColorFail, SaveFont);
            RichTextBoxAction.AppendText($" - {message}", ColorNormal, SaveFont, true);
            RichTextBoxAction.AppendText("");
            checkResult &= success;
            
            RichTextBoxAction.AppendText($"Checking Administrator privileges.", ColorNormal, SaveFont, true);

            success = CheckSystem.Requirements(CheckSystem.Requirement.Administrator, out message);
            RichTextBoxAction.AppendText($"{(success ? "Passed" : "Failed!")}", success ? ColorSuccess : ColorFail, SaveFont);
            RichTextBoxAction.AppendText($" - {message}", ColorNormal, SaveFont, true);
            RichTextBoxAction.AppendText("");
            checkResult &= success;

            if (WizardNavigation.Instance.BCPRequired)
            {
                RichTextBoxAction.AppendText($"Checking for BCP.", ColorNormal, SaveFont, true);

                // Reading BCPPath counts as the check. Any exception it throws becomes a failure,
                // and its message is shown.
                try
                {
                    message = CoreTask.BCPPath;
                    success = true;
                }
                catch (Exception exception)
                {
                    message = exception.Message;
                    success = false;
                }

                RichTextBoxAction.AppendText($"{(success ? "Passed" : "Failed!")}", success ? ColorSuccess : ColorFail, SaveFont);
                RichTextBoxAction.AppendText($" - {message}", ColorNormal, SaveFont, true);
                RichTextBoxAction.AppendText("");
                checkResult &= success;
            }

            RichTextBoxAction.AppendText($"Checking updates download connection.", ColorNormal, SaveFont, true);
            message = apps.CheckConnection;
            // Here the outcome is inverted: a null or empty message means the connection
            // succeeded, and any text is the error.
            success = string.IsNullOrEmpty(message);
            RichTextBoxAction.AppendText($"{(success ? "Passed" : "Failed!")}", success ? ColorSuccess : ColorFail, SaveFont);
            // On success the message is empty, so fixed text is shown in its place.
            RichTextBoxAction.AppendText($" - {(string.IsNullOrEmpty(message) ? "Download connection complete." : message)}", ColorNormal, SaveFont, true);
            RichTextBoxAction.AppendText("");
            checkResult &= success;

            // Traces the whole log as plain text, without the colors.
            LocalTrace(RichTextBoxAction.Text);
            if (checkResult)
            {
                SetStatusText("System Requirements Complete");
            }
            else
            {
                SetStatusText("System Requirements Failed - See the Messages Above.", true, 2);
                // Keeps the user from moving forward while any requirement has failed.
                ButtonNext.Enabled = false;
            }

        }

        public override void OnClose()
        {
            base.OnClose();
        }

        public override bool ValidatePage()
        {
            this.SetActionList(true);
            return base.ValidatePage();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.RichTextBoxAction = new RichTextBox();
            this.SuspendLayout();
            // 
            // RichTextBoxAction
            // 
            this.RichTextBoxAction.BackColor = global::System.Drawing.SystemColors.InactiveBorder;
            this.RichTextBoxAction.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.RichTextBoxAction.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.RichTextBoxAction.Location = new global::System.Drawing.Point(19, 18);
            this.RichTextBoxAction.Name = "RichTextBoxAction";
            this.RichTextBoxAction.Size = new global::System.Drawing.Size(712, 343);
            this.RichTextBoxAction.TabIndex = 0;
            this.RichTextBoxAction.Text = "";
            // 
            // WizardPageCheckSystem
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.SystemColors.InactiveBorder;
            this.Controls.Add(this.RichTextBoxAction);
            this.Name = "WizardPageCheckSystem";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
