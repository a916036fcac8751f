/*
 * Shows the confirmation text for the current wizard action before installing. In advanced mode it
 * also offers start and stop task order ids and a notification address with suggestions. OnLoad
 * fills the text, restores the saved task ids and builds the suggestion list from four SMS
 * templates plus the SavedEmailList setting. Outside advanced mode it hides the extra controls and
 * turns the wizard's btnNext into an Install button. ValidatePage stores the control values, and
 * OnClose merges the typed address back into SavedEmailList. Both lists are built in OnLoad and
 * reused in OnClose, so OnLoad must run first.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

using DatabaseCommon;
using System.ServiceProcess;

namespace InstallationManager
{
    public partial class WizardPageConfirmation : Wizard.WizardPage
    {
        /// <summary>
        /// Saved addresses, one entry per item. Commas inside an entry are stored as semicolons so
        /// the comma-delimited setting keeps a multi-address entry whole.
        /// </summary>
        CommaDelimitedStringCollection savedEmailList;

        public WizardPageConfirmation()
        {
            InitializeComponent();
        }

        public override void OnLoad()
        {
            base.OnLoad();
            SetStatusText("Press the Install Button to Complete the Update.", true, 0);
            ButtonNext.Visible = false;

            LabelConfirmation.Text = "Confirmation - " + Wizard.WizardNavigation.Instance.CurrentActionName;
            // The current processor supplies the confirmation text; the page only displays it in a
            // read-only box.
            TextConfirmation.Text = Wizard.WizardNavigation.Instance.CurrentProcessor.GetConfirmationText();
            LocalTrace("Confirmation Text:" + Environment.NewLine + TextConfirmation.Text);

            // A stored value is applied only when present. Non-numeric text, or a value outside
            // the designer range of 0 to 2000, makes these assignments throw.
            if (!string.IsNullOrEmpty(apps.GetSettingByKey("StartTaskOrderId")))
                NumericStartTaskOrderId.Value = Convert.ToInt32(apps.GetSettingByKey("StartTaskOrderId"));
            if (!string.IsNullOrEmpty(apps.GetSettingByKey("StopTaskOrderId")))
                NumericStopTaskOrderId.Value = Convert.ToInt32(apps.GetSettingByKey("StopTaskOrderId"));

            // The task range is offered only when a single database is selected. The non-advanced
            // branch below hides it again regardless, so that branch must stay after this check.
            if (ApplicationSettings.appSettings.DBSelectCount > 1)
                PanelTaskId.Visible = false;
            else
                PanelTaskId.Visible = true;
            
            // With the task range and address controls hidden, the text panel takes the whole
            // page.
            if (!AdvancedMode)
                PanelText.Dock = DockStyle.Fill;
 
            // Wire up AutoComplete
            if (AdvancedMode)
            {
                TextBoxEmailTo.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // A new collection is built on each load, so suggestions do not pile up when the
                // page is revisited. OnClose reads this same instance.
                emailToList = new AutoCompleteStringCollection();
                emailToList.Add("123456789@messaging.sprintpcs.com");
                emailToList.Add("123456789@txt.att.net");
                emailToList.Add("123456789@tmomail.net");
                emailToList.Add("123456789@vtext.com");
                // Stored semicolons are turned back into commas so suggestions read the way the
                // user would type them.
                savedEmailList = (CommaDelimitedStringCollection)new CommaDelimitedStringCollectionConverter().
                    ConvertFromString(apps.GetSettingByKey("SavedEmailList"));
                foreach (string item in savedEmailList)
                {
                    string itemWithComma = item.Replace(";", ",");
                    if (!emailToList.Contains(itemWithComma))
                        emailToList.Add(itemWithComma);
                }
                TextBoxEmailTo.AutoCompleteCustomSource = emailToList;
            }
            else
            {
                TextBoxEmailTo.Visible = false;
                LabelEmailTo.Visible = false;
                PanelTaskId.Visible = false;

                // The page's own Next button is hidden above, so the wizard's btnNext is
                // relabelled Install and made the Enter-key default.
                SetControlEnable(ParentForm, "btnNext", true);
                SetControlText(ParentForm, "btnNext", "Install");
                SetFormAcceptButton(ParentForm, "btnNext");
            }
        }

        public override void OnClose()
        {
            // Leaving the page disables btnNext, and only the non-advanced branch of OnLoad
            // enables it again.
            SetControlEnable(ParentForm, "btnNext", false);

            // Both lists exist only when OnLoad ran in advanced mode, so this guard must match
            // that one.
            if (AdvancedMode)
            {
                // Add emailto to the list of saved ones.
                string emailTo = TextBoxEmailTo.Text;
                // A new address goes to the front. Empty text and entries already listed are
                // skipped.
                if (!string.IsNullOrEmpty(emailTo) &&
                    !emailToList.Contains(emailTo))
                    emailToList.Insert(0, emailTo);
                foreach (string item in emailToList)
                {
                    // Commas become semicolons first so each entry stays one item in the
                    // comma-delimited setting.
                    string itemColon = item.Replace(",", ";");
                    // Entries starting with "1" are never saved, which keeps the four SMS
                    // templates out of the setting.
                    if (!savedEmailList.Contains(itemColon) &&
                        !itemColon.StartsWith("1"))
                        savedEmailList.Add(itemColon);
                }
                // The converter joins the items with commas, which is why commas inside an entry
                // were replaced just above.
                apps.SetSettingByKey("SavedEmailList", new CommaDelimitedStringCollectionConverter().
                    ConvertToString(savedEmailList));
            }
        }

        public override bool ValidatePage()
        {
            // The status line repeats the heading, for example Confirmation - followed by the
            // current action name.
            SetStatusText(LabelConfirmation.Text, true, 0);

            SetActionList(true);

            // Outside advanced mode nothing is written, so the previous StartTaskOrderId,
            // StopTaskOrderId and EmailTo settings remain and are restored on the next load.
            if (AdvancedMode)
            {
                // Store Control values as Settings.
                apps.SetSettingByKey("StartTaskOrderId", NumericStartTaskOrderId.Value.ToString(), false);
                apps.SetSettingByKey("StopTaskOrderId", NumericStopTaskOrderId.Value.ToString(), false);
                // Semicolons typed as separators are stored as commas.
                apps.SetSettingByKey("EmailTo", TextBoxEmailTo.Text.Replace(";", ","), false);
            }

            // The page never blocks navigation.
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

        /// <summary>
        /// PanelText is anchored on all four sides so it grows with the page. The task panel and
        /// address controls are anchored bottom-left and stay below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelConfirmation = new System.Windows.Forms.Label();
            this.TextConfirmation = new System.Windows.Forms.TextBox();
            this.NumericStartTaskOrderId = new System.Windows.Forms.NumericUpDown();
            this.NumericStopTaskOrderId = new System.Windows.Forms.NumericUpDown();
            this.labelStartTaskOrderId = new System.Windows.Forms.Label();
            this.labelStopTaskOrderID = new System.Windows.Forms.Label();
            this.TextBoxEmailTo = new System.Windows.Forms.TextBox();
            this.LabelEmailTo = new System.Windows.Forms.Label();
            this.PanelTaskId = new System.Windows.Forms.Panel();
            this.PanelText = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.NumericStartTaskOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericStopTaskOrderId)).BeginInit();
            this.PanelTaskId.SuspendLayout();
            this.PanelText.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelConfirmation
            // 
            this.LabelConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelConfirmation.Location = new System.Drawing.Point(19, 16);
            this.LabelConfirmation.Name = "LabelConfirmation";
            this.LabelConfirmation.Size = new System.Drawing.Size(464, 23);
            this.LabelConfirmation.TabIndex = 9;
            this.LabelConfirmation.Text = "Label Task Confirmation goes here.";
            this.LabelConfirmation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextConfirmation
            // 
            this.TextConfirmation.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.TextConfirmation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextConfirmation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextConfirmation.Location = new System.Drawing.Point(16, 16);
            this.TextConfirmation.Margin = new System.Windows.Forms.Padding(0);
            this.TextConfirmation.Multiline = true;
            this.TextConfirmation.Name = "TextConfirmation";
            this.TextConfirmation.ReadOnly = true;
            this.TextConfirmation.Size = new System.Drawing.Size(689, 294);
            this.TextConfirmation.TabIndex = 10;
            this.TextConfirmation.Text = "Enter the text of the Confirmation here.";
            // 
            // NumericStartTaskOrderId
            // 
            this.NumericStartTaskOrderId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NumericStartTaskOrderId.Location = new System.Drawing.Point(16, 12);
            this.NumericStartTaskOrderId.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NumericStartTaskOrderId.Name = "NumericStartTaskOrderId";
            this.NumericStartTaskOrderId.Size = new System.Drawing.Size(71, 21);
            this.NumericStartTaskOrderId.TabIndex = 11;
            // 
            // NumericStopTaskOrderId
            // 
            this.NumericStopTaskOrderId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NumericStopTaskOrderId.Location = new System.Drawing.Point(265, 12);
            this.NumericStopTaskOrderId.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NumericStopTaskOrderId.Name = "NumericStopTaskOrderId";
            this.NumericStopTaskOrderId.Size = new System.Drawing.Size(71, 21);
            this.NumericStopTaskOrderId.TabIndex = 12;
            // 
            // labelStartTaskOrderId
            // 
            this.labelStartTaskOrderId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelStartTaskOrderId.AutoSize = true;
            this.labelStartTaskOrderId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStartTaskOrderId.Location = new System.Drawing.Point(105, 14);
            this.labelStartTaskOrderId.Name = "labelStartTaskOrderId";
            this.labelStartTaskOrderId.Size = new System.Drawing.Size(117, 16);
            this.labelStartTaskOrderId.TabIndex = 13;
            this.labelStartTaskOrderId.Text = "Start TaskOrder Id";
            this.labelStartTaskOrderId.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelStopTaskOrderID
            // 
            this.labelStopTaskOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelStopTaskOrderID.AutoSize = true;
            this.labelStopTaskOrderID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStopTaskOrderID.Location = new System.Drawing.Point(358, 14);
            this.labelStopTaskOrderID.Name = "labelStopTaskOrderID";
            this.labelStopTaskOrderID.Size = new System.Drawing.Size(118, 16);
            this.labelStopTaskOrderID.TabIndex = 14;
            this.labelStopTaskOrderID.Text = "Stop TaskOrder Id";
            this.labelStopTaskOrderID.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // TextBoxEmailTo
            // 
            this.TextBoxEmailTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxEmailTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TextBoxEmailTo.Location = new System.Drawing.Point(23, 450);
            this.TextBoxEmailTo.Name = "TextBoxEmailTo";
            this.TextBoxEmailTo.Size = new System.Drawing.Size(605, 21);
            this.TextBoxEmailTo.TabIndex = 15;
            // 
            // LabelEmailTo
            // 
            this.LabelEmailTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelEmailTo.AutoSize = true;
            this.LabelEmailTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmailTo.Location = new System.Drawing.Point(20, 425);
            this.LabelEmailTo.Name = "LabelEmailTo";
            this.LabelEmailTo.Size = new System.Drawing.Size(599, 16);
            this.LabelEmailTo.TabIndex = 16;
            this.LabelEmailTo.Text = "Email or SMS address to notify when the task is complete - use a comma to separat" +
    "e multiple entries\r\n";
            this.LabelEmailTo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // PanelTaskId
            // 
            this.PanelTaskId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelTaskId.Controls.Add(this.labelStartTaskOrderId);
            this.PanelTaskId.Controls.Add(this.NumericStartTaskOrderId);
            this.PanelTaskId.Controls.Add(this.NumericStopTaskOrderId);
            this.PanelTaskId.Controls.Add(this.labelStopTaskOrderID);
            this.PanelTaskId.Location = new System.Drawing.Point(7, 374);
            this.PanelTaskId.Name = "PanelTaskId";
            this.PanelTaskId.Size = new System.Drawing.Size(535, 48);
            this.PanelTaskId.TabIndex = 17;
            // 
            // PanelText
            // 
            this.PanelText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelText.Controls.Add(this.TextConfirmation);
            this.PanelText.Location = new System.Drawing.Point(7, 42);
            this.PanelText.Name = "PanelText";
            this.PanelText.Padding = new System.Windows.Forms.Padding(16);
            this.PanelText.Size = new System.Drawing.Size(721, 326);
            this.PanelText.TabIndex = 18;
            // 
            // WizardPageConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Controls.Add(this.PanelText);
            this.Controls.Add(this.PanelTaskId);
            this.Controls.Add(this.LabelEmailTo);
            this.Controls.Add(this.TextBoxEmailTo);
            this.Controls.Add(this.LabelConfirmation);
            this.Name = "WizardPageConfirmation";
            this.Controls.SetChildIndex(this.ButtonNext, 0);
            this.Controls.SetChildIndex(this.LabelConfirmation, 0);
            this.Controls.SetChildIndex(this.TextBoxEmailTo, 0);
            this.Controls.SetChildIndex(this.LabelEmailTo, 0);
            this.Controls.SetChildIndex(this.PanelTaskId, 0);
            this.Controls.SetChildIndex(this.PanelText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.NumericStartTaskOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericStopTaskOrderId)).EndInit();
            this.PanelTaskId.ResumeLayout(false);
            this.PanelTaskId.PerformLayout();
            this.PanelText.ResumeLayout(false);
            this.PanelText.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private IContainer components;
        private Label LabelConfirmation;
        private TextBox TextConfirmation;
        private NumericUpDown NumericStartTaskOrderId;
        private NumericUpDown NumericStopTaskOrderId;
        private Label labelStartTaskOrderId;
        private Label labelStopTaskOrderID;
        /// <summary>
        /// This list is assigned only when OnLoad runs in advanced mode, and OnClose then extends
        /// it with the typed address before saving.
        /// </summary>
        private AutoCompleteStringCollection emailToList;
        private TextBox TextBoxEmailTo;
        private Label LabelEmailTo;
        private Panel PanelTaskId;
        private Panel PanelText;
    }
}
