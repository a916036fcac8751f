/*
 * Presents the claim transmission settings of a ListClaimClearingHouse as three production/test
 * choices: overall submission mode, Corepoint and clearinghouse. InitDOControl takes the entity
 * from the data object and its first transmission configuration, if there is one. LoadSettings
 * then sets the radio buttons from stored values and rebuilds the read-only settings text from
 * them. SaveData writes the button states back through TransmissionPlugInSettings before the base
 * save. The edit button saves a dialog's changes in a child object context, and cancelling the
 * parent form rolls back changes to the entity.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Shows and edits the claim transmission settings held by a ListClaimClearingHouse.
    /// </summary>
    public class ControlTransmission : PrmDOUserControl
    {
        /// <summary>
        /// Entity read from DataObject.GO at init; every setting read, write and text generation
        /// goes through it, and a GO of another type makes the cast in
        /// InitializeTransmissionConfiguration throw.
        /// </summary>
        private ListClaimClearingHouse _listClaimClearingHouse;

        /// <summary>
        /// First configuration of the entity, or null; when null, SaveData skips the TestMode
        /// write.
        /// </summary>
        private TransmissionConfiguration _transmissionConfiguration;

        /// <summary>
        /// Designer container; the group boxes and the edit button are created with it, so Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PrmButton buttonEdit;
        private PrmGroupBox groupCorepoint;
        private PrmGroupBox groupClearinghouse;
        private PrmTextBox textCorepointSettings;
        private PrmTextBox textClearingSettings;
        private PrmRadioButton radioClearinghouseProduction;
        private PrmRadioButton radioClearinghouseTest;
        private PrmRadioButton radioCorepointTest;
        private PrmRadioButton radioCorepointProduction;
        private PrmGroupBox groupSubmissionMode;
        private PrmRadioButton radioSubmissionModeTest;
        private PrmRadioButton radioSubmissionModeProduction;

        /// <summary>
        /// Builds only the layout; no data is read until InitDOControl runs.
        /// </summary>
        public ControlTransmission()
        {
            InitializeComponent();
        }

        public override void InitDOControl(Data.PrmDataObject dataObjectParm)
        {
            // Runs first so DataObject is set before InitializeTransmissionConfiguration reads it.
            base.InitDOControl(dataObjectParm);

            InitializeTransmissionConfiguration();

            PrmDOForm form = ParentForm as PrmDOForm;

            // With no PrmDOForm parent, no close handler is attached and nothing is rolled back on
            // cancel.
            if (form != null)
            {
                form.Closed += new EventHandler(parentForm_Closed);
            }
        }

        private void InitializeTransmissionConfiguration()
        {
            _listClaimClearingHouse = (ListClaimClearingHouse)DataObject.GO;

            // With no configuration the field stays null, and SetRadioButtons then disables the
            // Corepoint and submission mode buttons.
            if (_listClaimClearingHouse.TransmissionConfigurationClaimClearingHouse.Count > 0)
            {
                // Only the first configuration is shown and edited; any further entries in the
                // collection are not touched here.
                _transmissionConfiguration = _listClaimClearingHouse.TransmissionConfigurationClaimClearingHouse[0];
            }

            // Runs after the fields are set, since the buttons and text both read them.
            LoadSettings();
        }

        /// <summary>
        /// Subscribed in InitDOControl and unsubscribed at its own end, so it runs at most once per
        /// subscription.
        /// </summary>
        public void parentForm_Closed(object sender, EventArgs e)
        {
            // On cancel, changes are discarded only for an entity still attached: a newly created
            // one is cleaned, while an existing one has its edits rejected only if it has changes.
            if (ParentForm != null &&
                ParentForm.DialogResult == DialogResult.Cancel &&
                _dataObject != null &&
                _dataObject.EO != null &&
                _dataObject.EO.IsDetached == false)
            {
                if (_dataObject.EO.IsCreated)
                {
                    _dataObject.EO.Clean(true);
                }
                else if (_dataObject.EO.HasChanges)
                {
                    _dataObject.EO.RejectChanges();
                }
            }

            PrmDOForm form = ParentForm as PrmDOForm;

            if (form != null)
            {
                // A new delegate for the same target and method compares equal, so this removes
                // the handler added at load and keeps the form from calling back into this
                // control.
                form.Closed -= new EventHandler(parentForm_Closed);
            }
        }

        /// <summary>
        /// After the base load, the flag is cleared so the parent form does not report unsaved
        /// changes straight after opening.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Loading fills controls, and that alone should not count as an unsaved change.
            this.Modified = false;
        }

        /// <summary>
        /// Copies the button states into the entity and its settings, then lets the base save run,
        /// so the new values are part of that save; bBypassRequiredCheck is passed through
        /// unchanged.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (_transmissionConfiguration != null)
            {
                // TestMode follows the Corepoint Test button, which is loaded from it.
                _transmissionConfiguration.TestMode = radioCorepointTest.Checked;
            }

            // Each mode is stored as "P" for production and "T" otherwise, which matches the
            // prefix check used when loading.
            UpdateValue("SubmissionMode", radioSubmissionModeProduction.Checked ? "P" : "T");
            // With no configuration the Corepoint buttons are disabled and left unchecked, so this
            // writes "T".
            UpdateValue("CorepointSubmissionMode", radioCorepointProduction.Checked ? "P" : "T");
            UpdateValue("FTPSubmissionMode", radioClearinghouseProduction.Checked ? "P" : "T");

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Writes go through Context, while RetrieveValue reads from the entity alone.
        /// </summary>
        private void UpdateValue(string name, string value)
        {
            TransmissionPlugInSettings.UpdateValue(_listClaimClearingHouse, Context, name, value);
        }

        /// <summary>
        /// SetRadioButtons must come first, because both text loaders choose production or test
        /// text from the buttons it sets.
        /// </summary>
        private void LoadSettings()
        {
            SetRadioButtons();
            LoadCorepointSettings();
            LoadClearinghouseSettings();
        }

        private void SetRadioButtons()
        {
            if (_transmissionConfiguration == null)
            {
                radioSubmissionModeProduction.Enabled = false;
                radioSubmissionModeTest.Enabled = false;
                radioCorepointProduction.Enabled = false;
                radioCorepointTest.Enabled = false;
                textCorepointSettings.Enabled = false;
            }
            else
            {
                SetSubmissionModeButtons("SubmissionMode",
                                          "P",
                                          radioSubmissionModeProduction,
                                          radioSubmissionModeTest);

                if (_transmissionConfiguration.TestMode)
                {
                    radioCorepointTest.Checked = true;
                }
                else
                {
                    radioCorepointProduction.Checked = true;
                }
            }

            // The clearinghouse buttons are set even when there is no configuration, because they
            // read only the stored setting.
            SetSubmissionModeButtons("FTPSubmissionMode",
                                     "P",
                                    radioClearinghouseProduction,
                                    radioClearinghouseTest);
        }

        /// <summary>
        /// Checks the first button when the stored value starts with startsWith, else the second.
        /// StartsWith is case sensitive here, so "Test" and "p" both select falseButton.
        /// </summary>
        private void SetSubmissionModeButtons(string modeName,
                                              string startsWith,
                                              PrmRadioButton trueButton,
                                              PrmRadioButton falseButton)
        {
            string transmissionMode = RetrieveValue(modeName);

            // Any stored value starting with "P" counts as production, for example "P" or "Prod".
            // A null or any other value selects the second button.
            if (transmissionMode != null && transmissionMode.StartsWith(startsWith))
            {
                trueButton.Checked = true;
            }
            else
            {
                falseButton.Checked = true;
            }
        }

        /// <summary>
        /// Returns the stored value for name, which SetSubmissionModeButtons treats as test when
        /// null.
        /// </summary>
        private string RetrieveValue(string name)
        {
            return TransmissionPlugInSettings.RetrieveValue(_listClaimClearingHouse, name);
        }

        private void LoadCorepointSettings()
        {
            // Paired with the Add at the end, which puts textCorepointSettings back into the group
            // once its text is rebuilt.
            TransmissionSettingsUtility.RemoveTextBox(this.groupCorepoint);

            // This reads the Corepoint radio state, so SetRadioButtons must run first. With no
            // configuration neither button is checked, so the test settings are built from a null
            // configuration.
            this.textCorepointSettings.Text = radioCorepointProduction.Checked
                ? TransmissionSettingsUtility.GenerateCorepointProductionSettings(_transmissionConfiguration)
                : TransmissionSettingsUtility.GenerateCorepointTestSettings(_transmissionConfiguration);

            this.groupCorepoint.Controls.Add(this.textCorepointSettings);
        }

        private void LoadClearinghouseSettings()
        {
            // Clearinghouse text is built from the entity, not the configuration, so it is shown
            // even when no configuration exists.
            TransmissionSettingsUtility.RemoveTextBox(this.groupClearinghouse);

            this.textClearingSettings.Text = radioClearinghouseProduction.Checked
                ? TransmissionSettingsUtility.GenerateClearinghouseProductionSettings(_listClaimClearingHouse)
                : TransmissionSettingsUtility.GenerateClearinghouseTestSettings(_listClaimClearingHouse);

            this.groupClearinghouse.Controls.Add(textClearingSettings);
        }

        /// <summary>
        /// Requires ParentDOForm to be set; the edit control works on a new data object wrapping
        /// the same entity.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // The edit dialog works in a child object context that is disposed whether or not the
            // dialog is accepted.
            using (ObjectContext objectContext = this.ParentDOForm.GetChildObjectContext())
            using (FormEdit frmTransmission = new FormEdit("Claim Transmission Settings",
                                                           new Data.PrmDataObject(_listClaimClearingHouse),
                                                           new ControlTransmissionEdit()))
            {
                // Shown modal to this control's parent; only OK saves the child context.
                if (frmTransmission.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    objectContext.SaveChanges(true, 30, null, null);

                    // Marks the panel as changed so the parent form treats the edit as unsaved
                    // work.
                    this.Modified = true;
                }
            }

            // Reloads in either case so the text boxes show the current values.
            LoadSettings();
        }

        /// <summary>
        /// Each mode button regenerates only its own group's settings text.
        /// </summary>
        private void radioCorepointProduction_Click(object sender, EventArgs e)
        {
            // Setting Checked in code does not raise Click, so these handlers react only to the
            // user, and LoadSettings calls the loaders itself.
            LoadCorepointSettings();
        }

        private void radioCorepointTest_Click(object sender, EventArgs e)
        {
            LoadCorepointSettings();
        }

        private void radioClearinghouseProduction_Click(object sender, EventArgs e)
        {
            LoadClearinghouseSettings();
        }

        private void radioClearinghouseTest_Click(object sender, EventArgs e)
        {
            LoadClearinghouseSettings();
        }

        /// <summary>
        /// Releases the designer container's components before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of three stacked group boxes: submission mode, then Corepoint, then
        /// clearinghouse. Each pair of radio buttons sits in its own group box because WinForms
        /// makes radio buttons exclusive per container. The submission mode buttons have no Click
        /// handlers, since no settings text depends on them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupCorepoint = new PrmGroupBox(this.components);
            this.buttonEdit = new PrmButton(this.components);
            this.radioCorepointTest = new PrmRadioButton();
            this.radioCorepointProduction = new PrmRadioButton();
            this.textClearingSettings = new PrmTextBox();
            this.groupClearinghouse = new PrmGroupBox(this.components);
            this.radioClearinghouseTest = new PrmRadioButton();
            this.radioClearinghouseProduction = new PrmRadioButton();
            this.textCorepointSettings = new PrmTextBox();
            this.groupSubmissionMode = new PrmGroupBox(this.components);
            this.radioSubmissionModeTest = new PrmRadioButton();
            this.radioSubmissionModeProduction = new PrmRadioButton();
            this.groupCorepoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textClearingSettings)).BeginInit();
            this.groupClearinghouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCorepointSettings)).BeginInit();
            this.groupSubmissionMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupCorepoint
            // 
            this.groupCorepoint.Controls.Add(this.buttonEdit);
            this.groupCorepoint.Controls.Add(this.radioCorepointTest);
            this.groupCorepoint.Controls.Add(this.textCorepointSettings);
            this.groupCorepoint.Controls.Add(this.radioCorepointProduction);
            this.groupCorepoint.Location = new System.Drawing.Point(3, 59);
            this.groupCorepoint.Name = "groupCorepoint";
            this.groupCorepoint.Size = new System.Drawing.Size(566, 150);
            this.groupCorepoint.TabIndex = 0;
            this.groupCorepoint.TabStop = false;
            this.groupCorepoint.Text = "Corepoint";
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(520, 16);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(40, 21);
            this.buttonEdit.TabIndex = 0;
            this.buttonEdit.Text = "edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
            // 
            // radioCorepointTest
            // 
            this.radioCorepointTest.AutoSize = true;
            this.radioCorepointTest.AutoUseParentDataObject = false;
            this.radioCorepointTest.Location = new System.Drawing.Point(94, 19);
            this.radioCorepointTest.Name = "radioCorepointTest";
            this.radioCorepointTest.Size = new System.Drawing.Size(52, 18);
            this.radioCorepointTest.TabIndex = 2;
            this.radioCorepointTest.TabStop = true;
            this.radioCorepointTest.Text = "Test";
            this.radioCorepointTest.UseVisualStyleBackColor = true;
            this.radioCorepointTest.Click += new EventHandler(this.radioCorepointTest_Click);
            // 
            // radioCorepointProduction
            // 
            this.radioCorepointProduction.AutoSize = true;
            this.radioCorepointProduction.AutoUseParentDataObject = false;
            this.radioCorepointProduction.Location = new System.Drawing.Point(6, 20);
            this.radioCorepointProduction.Name = "radioCorepointProduction";
            this.radioCorepointProduction.Size = new System.Drawing.Size(82, 18);
            this.radioCorepointProduction.TabIndex = 1;
            this.radioCorepointProduction.TabStop = true;
            this.radioCorepointProduction.Text = "Production";
            this.radioCorepointProduction.UseVisualStyleBackColor = true;
            this.radioCorepointProduction.Click += new EventHandler(this.radioCorepointProduction_Click);
            // 
            // textClearingSettings
            // 
            this.textClearingSettings.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textClearingSettings.Location = new System.Drawing.Point(6, 43);
            this.textClearingSettings.Multiline = true;
            this.textClearingSettings.Name = "textClearingSettings";
            this.textClearingSettings.ReadOnly = true;
            this.textClearingSettings.ScrollBars = ScrollBars.Vertical;
            this.textClearingSettings.Size = new System.Drawing.Size(554, 100);
            this.textClearingSettings.TabIndex = 3;
            this.textClearingSettings.TabStop = false;
            // 
            // groupClearinghouse
            // 
            this.groupClearinghouse.Controls.Add(this.radioClearinghouseTest);
            this.groupClearinghouse.Controls.Add(this.radioClearinghouseProduction);
            this.groupClearinghouse.Controls.Add(this.textClearingSettings);
            this.groupClearinghouse.Location = new System.Drawing.Point(3, 215);
            this.groupClearinghouse.Name = "groupClearinghouse";
            this.groupClearinghouse.Size = new System.Drawing.Size(566, 150);
            this.groupClearinghouse.TabIndex = 1;
            this.groupClearinghouse.TabStop = false;
            this.groupClearinghouse.Text = "Clearinghouse";
            // 
            // radioClearinghouseTest
            // 
            this.radioClearinghouseTest.AutoSize = true;
            this.radioClearinghouseTest.AutoUseParentDataObject = false;
            this.radioClearinghouseTest.Location = new System.Drawing.Point(94, 19);
            this.radioClearinghouseTest.Name = "radioClearinghouseTest";
            this.radioClearinghouseTest.Size = new System.Drawing.Size(52, 18);
            this.radioClearinghouseTest.TabIndex = 4;
            this.radioClearinghouseTest.TabStop = true;
            this.radioClearinghouseTest.Text = "Test";
            this.radioClearinghouseTest.UseVisualStyleBackColor = true;
            this.radioClearinghouseTest.Click += new EventHandler(this.radioClearinghouseTest_Click);
            // 
            // radioClearinghouseProduction
            // 
            this.radioClearinghouseProduction.AutoSize = true;
            this.radioClearinghouseProduction.AutoUseParentDataObject = false;
            this.radioClearinghouseProduction.Location = new System.Drawing.Point(6, 19);
            this.radioClearinghouseProduction.Name = "radioClearinghouseProduction";
            this.radioClearinghouseProduction.Size = new System.Drawing.Size(82, 18);
            this.radioClearinghouseProduction.TabIndex = 3;
            this.radioClearinghouseProduction.TabStop = true;
            this.radioClearinghouseProduction.Text = "Production";
            this.radioClearinghouseProduction.UseVisualStyleBackColor = true;
            this.radioClearinghouseProduction.Click += new EventHandler(this.radioClearinghouseProduction_Click);
            // 
            // textCorepointSettings
            // 
            this.textCorepointSettings.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.textCorepointSettings.Location = new System.Drawing.Point(6, 43);
            this.textCorepointSettings.Multiline = true;
            this.textCorepointSettings.Name = "textCorepointSettings";
            this.textCorepointSettings.ReadOnly = true;
            this.textCorepointSettings.ScrollBars = ScrollBars.Vertical;
            this.textCorepointSettings.Size = new System.Drawing.Size(554, 100);
            this.textCorepointSettings.TabIndex = 5;
            this.textCorepointSettings.TabStop = false;
            // 
            // groupSubmissionMode
            // 
            this.groupSubmissionMode.Controls.Add(this.radioSubmissionModeTest);
            this.groupSubmissionMode.Controls.Add(this.radioSubmissionModeProduction);
            this.groupSubmissionMode.Location = new System.Drawing.Point(3, 5);
            this.groupSubmissionMode.Name = "groupSubmissionMode";
            this.groupSubmissionMode.Size = new System.Drawing.Size(566, 48);
            this.groupSubmissionMode.TabIndex = 4;
            this.groupSubmissionMode.TabStop = false;
            this.groupSubmissionMode.Text = "Submission Mode";
            // 
            // radioSubmissionModeTest
            // 
            this.radioSubmissionModeTest.AutoSize = true;
            this.radioSubmissionModeTest.AutoUseParentDataObject = false;
            this.radioSubmissionModeTest.Location = new System.Drawing.Point(94, 19);
            this.radioSubmissionModeTest.Name = "radioSubmissionModeTest";
            this.radioSubmissionModeTest.Size = new System.Drawing.Size(52, 18);
            this.radioSubmissionModeTest.TabIndex = 2;
            this.radioSubmissionModeTest.TabStop = true;
            this.radioSubmissionModeTest.Text = "Test";
            this.radioSubmissionModeTest.UseVisualStyleBackColor = true;
            // 
            // radioSubmissionModeProduction
            // 
            this.radioSubmissionModeProduction.AutoSize = true;
            this.radioSubmissionModeProduction.AutoUseParentDataObject = false;
            this.radioSubmissionModeProduction.Location = new System.Drawing.Point(6, 19);
            this.radioSubmissionModeProduction.Name = "radioSubmissionModeProduction";
            this.radioSubmissionModeProduction.Size = new System.Drawing.Size(82, 18);
            this.radioSubmissionModeProduction.TabIndex = 1;
            this.radioSubmissionModeProduction.TabStop = true;
            this.radioSubmissionModeProduction.Text = "Production";
            this.radioSubmissionModeProduction.UseVisualStyleBackColor = true;
            // 
            // ControlTransmission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupSubmissionMode);
            this.Controls.Add(this.groupCorepoint);
            this.Controls.Add(this.groupClearinghouse);
            this.Name = "ControlTransmission";
            this.Size = new System.Drawing.Size(571, 368);
            this.groupCorepoint.ResumeLayout(false);
            this.groupCorepoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textClearingSettings)).EndInit();
            this.groupClearinghouse.ResumeLayout(false);
            this.groupClearinghouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCorepointSettings)).EndInit();
            this.groupSubmissionMode.ResumeLayout(false);
            this.groupSubmissionMode.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
