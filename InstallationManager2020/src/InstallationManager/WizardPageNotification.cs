/*
 * Wizard page that collects the email or SMS addresses to notify. OnLoad fills the text box
 * suggestions from fixed template entries plus the SavedEmailList setting, and shows the EmailTo
 * setting. ValidatePage writes the edited text back as EmailTo. OnClose merges the entries into
 * SavedEmailList. The stored setting is itself comma-delimited, so commas inside an entry are kept
 * as semicolons, and OnLoad and OnClose swap the two characters in opposite directions. OnClose
 * uses both lists created in OnLoad, so OnLoad must run first.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

using DatabaseCommon;

namespace InstallationManager
{
    public partial class WizardPageNotification : Wizard.WizardPage
    {
        /// <summary>
        /// Entries persisted in the SavedEmailList setting, with each entry's commas stored as
        /// semicolons; created in OnLoad and extended in OnClose.
        /// </summary>
        CommaDelimitedStringCollection savedEmailList;

        public WizardPageNotification()
        {
            InitializeComponent();
        }

        public override void OnLoad()
        {
            base.OnLoad();
            SetStatusText("Please Enter an Email Address for Notifications.", true, 0);
 
            // Wire up AutoComplete
            TextBoxEmailTo.AutoCompleteSource = AutoCompleteSource.CustomSource;
            emailToList = new AutoCompleteStringCollection();
            emailToList.Add("123456789@messaging.sprintpcs.com");
            emailToList.Add("123456789@txt.att.net");
            emailToList.Add("123456789@tmomail.net");
            emailToList.Add("123456789@vtext.com");
            savedEmailList = (CommaDelimitedStringCollection)new CommaDelimitedStringCollectionConverter().
                ConvertFromString(apps.GetSettingByKey("SavedEmailList"));
            foreach (string item in savedEmailList)
            {
                // Restores the commas, so a saved entry "a@x;b@y" is suggested as "a@x,b@y"; the
                // Contains check skips entries already offered.
                string itemWithComma = item.Replace(";", ",");
                if (!emailToList.Contains(itemWithComma))
                    emailToList.Add(itemWithComma);
            }

            TextBoxEmailTo.AutoCompleteCustomSource = emailToList;

            TextBoxEmailTo.Text = apps.GetSettingByKey("EmailTo");
            LabelEmailTo.Text = "Email or SMS address to notify when the task is complete - use a comma to separate " +
                "multiple entries. " + Environment.NewLine + "Here are the email formats for sending an SMS message." + Environment.NewLine+ 
                "123456789@messaging.sprintpcs.com"+ Environment.NewLine+ 
                "123456789@txt.att.net" + Environment.NewLine+ 
                "123456789@tmomail.net"  + Environment.NewLine+ 
                "123456789@vtext.com" + Environment.NewLine;
        }

        public override void OnClose()
        {
            // Add emailto to the list of saved ones.
            string emailTo = TextBoxEmailTo.Text;
            // The current text goes to the front of the suggestions; empty text and entries
            // already listed are not added.
            if (!string.IsNullOrEmpty(emailTo) &&
                !emailToList.Contains(emailTo))
                emailToList.Insert(0, emailTo);
            foreach (string item in emailToList)
            {
                string itemColon = item.Replace(",", ";");
                // The StartsWith check keeps the fixed template entries out of the saved setting;
                // it also leaves out any other entry beginning with that digit.
                if (!savedEmailList.Contains(itemColon) &&
                    !itemColon.StartsWith("1"))
                    savedEmailList.Add(itemColon);
            }
            apps.SetSettingByKey("SavedEmailList", new CommaDelimitedStringCollectionConverter().
                ConvertToString(savedEmailList));
        }

        public override bool ValidatePage()
        {
            // Semicolon separators become commas before saving. The page always returns true, so
            // it never stops the wizard from moving on.
            string emailTo = TextBoxEmailTo.Text.Replace(";", ",");
            apps.SetSettingByKey("EmailTo", emailTo, true);
            SetStatusText("Email Address - " + emailTo, true, 0);

            SetActionList(true);

            return true;
        }
        #region Designer Generated Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.TextBoxEmailTo = new System.Windows.Forms.TextBox();
            this.LabelEmailTo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TextBoxEmailTo
            // 
            this.TextBoxEmailTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxEmailTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TextBoxEmailTo.Location = new System.Drawing.Point(19, 21);
            this.TextBoxEmailTo.Name = "TextBoxEmailTo";
            this.TextBoxEmailTo.Size = new System.Drawing.Size(701, 21);
            this.TextBoxEmailTo.TabIndex = 15;
            // 
            // LabelEmailTo
            // 
            this.LabelEmailTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelEmailTo.AutoSize = true;
            this.LabelEmailTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmailTo.Location = new System.Drawing.Point(16, 63);
            this.LabelEmailTo.Name = "LabelEmailTo";
            this.LabelEmailTo.Size = new System.Drawing.Size(157, 18);
            this.LabelEmailTo.TabIndex = 16;
            this.LabelEmailTo.Text = "Email or SMS address\r\n";
            this.LabelEmailTo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // WizardPageNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Controls.Add(this.LabelEmailTo);
            this.Controls.Add(this.TextBoxEmailTo);
            this.Name = "WizardPageNotification";
            this.Padding = new System.Windows.Forms.Padding(19, 18, 19, 18);
            this.Controls.SetChildIndex(this.TextBoxEmailTo, 0);
            this.Controls.SetChildIndex(this.LabelEmailTo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private IContainer components;
        private AutoCompleteStringCollection emailToList;
        private TextBox TextBoxEmailTo;
        private Label LabelEmailTo;
    }
}
