/*
 * Edits a transmission configuration record: a Production/Test radio pair picks the mode, and two
 * groups of five URL text boxes, one per mode, are toggled so that only the chosen mode's group is
 * enabled. InitDOControl casts the bound data object to TransmissionConfiguration and hooks the
 * parent form's Closed event, so it must run before LoadData or SaveData, which both read the cast
 * field. SaveData writes the radio choice back to TestMode before the base save. A Cancel close
 * discards the entity's pending edits and then unhooks the handler. Plug-in settings are read and
 * written per clearing house through TransmissionPlugInSettings.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class
        ControlTransmissionConfiguration : PrmDOUserControl
    {
        /// <summary>
        /// Null until InitializeTransmissionConfiguration runs; LoadData, SaveData, RetrieveValue
        /// and UpdateValue all dereference it without a check.
        /// </summary>
        private TransmissionConfiguration _transmissionConfiguration;

        private IContainer components;
        private PrmRadioButton radioButtonProduction;
        private PrmRadioButton radioButtonTest;
        private PrmLabel labelVaultUrl;
        private PrmLabel labelVaultSubmissionUrl;
        private PrmLabel labelOverrideVaultUrl;
        private PrmLabel labelVaultSyncUrl;
        private PrmLabel labelRegistrationUrl;
        private PrmLabel labelTestVaultUrl;
        private PrmLabel labelTestVaultSubmissionUrl;
        private PrmLabel labelTestOverrideVaultUrl;
        private PrmLabel labelTestVaultSyncUrl;
        private PrmLabel labelTestRegistrationUrl;
        private PrmTextBox textDralanoVaultUrl;
        private PrmTextBox textDralanoVaultSubmissionUrl;
        private PrmTextBox textOverrideDralanoVaultUrl;
        private PrmTextBox textDralanoVaultSyncUrl;
        private PrmTextBox textRegistrationUrl;
        private PrmTextBox textTestDralanoVaultUrl;
        private PrmTextBox textTestDralanoVaultSubmissionUrl;
        private PrmTextBox textTestOverrideDralanoVaultUrl;
        private PrmTextBox textTestDralanoVaultSyncUrl;
        private PrmTextBox textTestRegistrationUrl;

        public ControlTransmissionConfiguration()
        {
            InitializeComponent();
        }

        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            // Must follow the base call, because the cast below reads DataObject.GO.
            InitializeTransmissionConfiguration();

            // ParentForm is null while the control is not yet on a form, and then no Closed
            // handler is attached, so a Cancel close will not roll anything back.
            PrmDOForm parentDOForm = (ParentForm as PrmDOForm);
            if (parentDOForm != null)
            {
                parentDOForm.Closed += parentForm_Closed;
            }
        }

        private void InitializeTransmissionConfiguration()
        {
            // A cast rather than 'as': a data object of any other type throws InvalidCastException
            // here.
            _transmissionConfiguration = (TransmissionConfiguration) DataObject.GO;

            // Initialize the 'Test' and 'Production' radio buttons
            radioButtonTest.Checked = _transmissionConfiguration.TestMode;
            // Setting Checked raises CheckedChanged when the value changes, so this also enables
            // the matching URL group.
            radioButtonProduction.Checked = !_transmissionConfiguration.TestMode;
        }

        public void parentForm_Closed(object sender, EventArgs e)
        {
            // Only a Cancel close rolls back; any other result leaves the edits in place for the
            // save path.
            if (ParentForm != null && ParentForm.DialogResult == DialogResult.Cancel)
            {
                // A missing or detached entity has nothing to roll back.
                if (_dataObject != null && _dataObject.EO != null && !_dataObject.EO.IsDetached)
                {
                    if (_dataObject.EO.IsCreated)
                    {
                        // This object was just created so we don't want to
                        //  call RejectChanges because it will do a fault on
                        //  the context and we will lose all of the other
                        //  changes in the context.
                        _dataObject.EO.Clean(true);
                    }
                    else if (_dataObject.EO.HasChanges)
                    {
                        _dataObject.EO.RejectChanges();
                    }
                }
            }

            PrmDOForm parentDOForm = (ParentForm as PrmDOForm);
            if (parentDOForm != null)
            {
                // Each InitDOControl call adds one subscription, and this removes it once the form
                // has closed.
                parentDOForm.Closed -= parentForm_Closed;
            }
        }

        public override void LoadData()
        {
            // Only the button that should be on is set here; the other button is never set false
            // in this method.
            if (_transmissionConfiguration.TestMode)
            {
                radioButtonTest.Checked = true;
            }
            else
            {
                radioButtonProduction.Checked = true;
            }

            base.LoadData();
        }

        private string RetrieveValue(string name)
        {
            return TransmissionPlugInSettings.RetrieveValue(
                _transmissionConfiguration.ClaimClearingHouse, name);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Copied before the base save so that the stored TestMode matches the radio choice.
            _transmissionConfiguration.TestMode = radioButtonTest.Checked;

            return base.SaveData(bBypassRequiredCheck);
        }

        private void UpdateValue(string name, string value)
        {
            // Needs ParentDOForm to be set, since the write goes into that form's object context.
            TransmissionPlugInSettings.UpdateValue(
                _transmissionConfiguration.ClaimClearingHouse,
                ParentDOForm.ObjectContext, name, value);
        }

        #region Form Control Event Handlers

        /// <summary>
        /// Both radio buttons share this handler, and it runs for each button whose state flips.
        /// Every run reads both buttons' current state, so the last run leaves each group enabled
        /// only when its button is checked.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SetProductionTextBoxesEnabled(radioButtonProduction.Checked);
            SetTestTextBoxesEnabled(radioButtonTest.Checked);

            Modified = true;
        }

        /// <summary>
        /// Called with no argument, it enables all five production boxes.
        /// </summary>
        private void SetProductionTextBoxesEnabled(bool value = true)
        {
            textDralanoVaultUrl.Enabled = value;
            textDralanoVaultSubmissionUrl.Enabled = value;
            textOverrideDralanoVaultUrl.Enabled = value;
            textDralanoVaultSyncUrl.Enabled = value;
            textRegistrationUrl.Enabled = value;
        }

        private void SetTestTextBoxesEnabled(bool value = true)
        {
            textTestDralanoVaultUrl.Enabled = value;
            textTestDralanoVaultSubmissionUrl.Enabled = value;
            textTestOverrideDralanoVaultUrl.Enabled = value;
            textTestDralanoVaultSyncUrl.Enabled = value;
            textTestRegistrationUrl.Enabled = value;
        }

        #endregion

        #region Component Designer Generated Code

        protected override void
            Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Production boxes sit at y 25 to 125 and test boxes at y 175 to 276, each beside a label
        /// at x 4; for every text box, ColumnName and ControlContextKey carry the same string.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButtonProduction = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonTest = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.textRegistrationUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelRegistrationUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textDralanoVaultSyncUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelVaultSyncUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textOverrideDralanoVaultUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelOverrideVaultUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textDralanoVaultSubmissionUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelVaultSubmissionUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelVaultUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textDralanoVaultUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textTestRegistrationUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textTestDralanoVaultSyncUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textTestOverrideDralanoVaultUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textTestDralanoVaultSubmissionUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textTestDralanoVaultUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelTestRegistrationUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelTestVaultSyncUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelTestOverrideVaultUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelTestVaultSubmissionUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelTestVaultUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textRegistrationUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDralanoVaultSyncUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOverrideDralanoVaultUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDralanoVaultSubmissionUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDralanoVaultUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestRegistrationUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestDralanoVaultSyncUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestOverrideDralanoVaultUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestDralanoVaultSubmissionUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestDralanoVaultUrl)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonProduction
            // 
            this.radioButtonProduction.AutoSize = true;
            this.radioButtonProduction.AutoUseParentDataObject = false;
            this.radioButtonProduction.Location = new System.Drawing.Point(4, 4);
            this.radioButtonProduction.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonProduction.Name = "radioButtonProduction";
            this.radioButtonProduction.Size = new System.Drawing.Size(82, 18);
            this.radioButtonProduction.TabIndex = 50;
            this.radioButtonProduction.Text = "Production";
            this.radioButtonProduction.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButtonTest
            // 
            this.radioButtonTest.AutoSize = true;
            this.radioButtonTest.AutoUseParentDataObject = false;
            this.radioButtonTest.Location = new System.Drawing.Point(4, 154);
            this.radioButtonTest.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTest.Name = "radioButtonTest";
            this.radioButtonTest.Size = new System.Drawing.Size(52, 18);
            this.radioButtonTest.TabIndex = 50;
            this.radioButtonTest.Text = "Test";
            this.radioButtonTest.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // textRegistrationUrl
            // 
            this.textRegistrationUrl.ColumnName = "RegistrationURL";
            this.textRegistrationUrl.ControlContextKey = "RegistrationURL";
            this.textRegistrationUrl.Label = this.labelRegistrationUrl;
            this.textRegistrationUrl.Location = new System.Drawing.Point(270, 125);
            this.textRegistrationUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textRegistrationUrl.Name = "textRegistrationUrl";
            this.textRegistrationUrl.Size = new System.Drawing.Size(289, 25);
            this.textRegistrationUrl.TabIndex = 5;
            // 
            // labelRegistrationUrl
            // 
            this.labelRegistrationUrl.AutoSize = true;
            this.labelRegistrationUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRegistrationUrl.Location = new System.Drawing.Point(4, 125);
            this.labelRegistrationUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRegistrationUrl.Name = "labelRegistrationUrl";
            this.labelRegistrationUrl.Size = new System.Drawing.Size(88, 13);
            this.labelRegistrationUrl.TabIndex = 57;
            this.labelRegistrationUrl.Text = "Registration URL";
            this.labelRegistrationUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textDralanoVaultSyncUrl
            // 
            this.textDralanoVaultSyncUrl.ColumnName = "DralanoVaultSyncURL";
            this.textDralanoVaultSyncUrl.ControlContextKey = "DralanoVaultSyncURL";
            this.textDralanoVaultSyncUrl.Label = this.labelVaultSyncUrl;
            this.textDralanoVaultSyncUrl.Location = new System.Drawing.Point(270, 100);
            this.textDralanoVaultSyncUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textDralanoVaultSyncUrl.Name = "textDralanoVaultSyncUrl";
            this.textDralanoVaultSyncUrl.Size = new System.Drawing.Size(289, 25);
            this.textDralanoVaultSyncUrl.TabIndex = 4;
            // 
            // labelVaultSyncUrl
            // 
            this.labelVaultSyncUrl.AutoSize = true;
            this.labelVaultSyncUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVaultSyncUrl.Location = new System.Drawing.Point(4, 100);
            this.labelVaultSyncUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVaultSyncUrl.Name = "labelVaultSyncUrl";
            this.labelVaultSyncUrl.Size = new System.Drawing.Size(118, 13);
            this.labelVaultSyncUrl.TabIndex = 58;
            this.labelVaultSyncUrl.TabStop = true;
            this.labelVaultSyncUrl.Text = "Dralano Vault Sync URL";
            this.labelVaultSyncUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textOverrideDralanoVaultUrl
            // 
            this.textOverrideDralanoVaultUrl.ColumnName = "OverrideDralanoVaultURL";
            this.textOverrideDralanoVaultUrl.ControlContextKey = "OverrideDralanoVaultURL";
            this.textOverrideDralanoVaultUrl.Label = this.labelOverrideVaultUrl;
            this.textOverrideDralanoVaultUrl.Location = new System.Drawing.Point(270, 75);
            this.textOverrideDralanoVaultUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textOverrideDralanoVaultUrl.Name = "textOverrideDralanoVaultUrl";
            this.textOverrideDralanoVaultUrl.Size = new System.Drawing.Size(289, 25);
            this.textOverrideDralanoVaultUrl.TabIndex = 2;
            // 
            // labelOverrideVaultUrl
            // 
            this.labelOverrideVaultUrl.AutoSize = true;
            this.labelOverrideVaultUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOverrideVaultUrl.Location = new System.Drawing.Point(4, 75);
            this.labelOverrideVaultUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOverrideVaultUrl.Name = "labelOverrideVaultUrl";
            this.labelOverrideVaultUrl.Size = new System.Drawing.Size(134, 13);
            this.labelOverrideVaultUrl.TabIndex = 59;
            this.labelOverrideVaultUrl.TabStop = true;
            this.labelOverrideVaultUrl.Text = "Override Dralano Vault URL";
            this.labelOverrideVaultUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textDralanoVaultSubmissionUrl
            // 
            this.textDralanoVaultSubmissionUrl.ColumnName = "DralanoVaultSubmissionURL";
            this.textDralanoVaultSubmissionUrl.ControlContextKey = "DralanoVaultSubmissionURL";
            this.textDralanoVaultSubmissionUrl.Label = this.labelVaultSubmissionUrl;
            this.textDralanoVaultSubmissionUrl.Location = new System.Drawing.Point(270, 50);
            this.textDralanoVaultSubmissionUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textDralanoVaultSubmissionUrl.Name = "textDralanoVaultSubmissionUrl";
            this.textDralanoVaultSubmissionUrl.Size = new System.Drawing.Size(289, 25);
            this.textDralanoVaultSubmissionUrl.TabIndex = 1;
            // 
            // labelVaultSubmissionUrl
            // 
            this.labelVaultSubmissionUrl.AutoSize = true;
            this.labelVaultSubmissionUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVaultSubmissionUrl.Location = new System.Drawing.Point(4, 50);
            this.labelVaultSubmissionUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVaultSubmissionUrl.Name = "labelVaultSubmissionUrl";
            this.labelVaultSubmissionUrl.Size = new System.Drawing.Size(147, 13);
            this.labelVaultSubmissionUrl.TabIndex = 60;
            this.labelVaultSubmissionUrl.TabStop = true;
            this.labelVaultSubmissionUrl.Text = "Dralano Vault Submission URL";
            this.labelVaultSubmissionUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelVaultUrl
            // 
            this.labelVaultUrl.AutoSize = true;
            this.labelVaultUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVaultUrl.Location = new System.Drawing.Point(4, 25);
            this.labelVaultUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVaultUrl.Name = "labelVaultUrl";
            this.labelVaultUrl.Size = new System.Drawing.Size(91, 13);
            this.labelVaultUrl.TabIndex = 61;
            this.labelVaultUrl.TabStop = true;
            this.labelVaultUrl.Text = "Dralano Vault URL";
            this.labelVaultUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textDralanoVaultUrl
            // 
            this.textDralanoVaultUrl.ColumnName = "DralanoVaultURL";
            this.textDralanoVaultUrl.ControlContextKey = "DralanoVaultURL";
            this.textDralanoVaultUrl.Label = this.labelVaultUrl;
            this.textDralanoVaultUrl.Location = new System.Drawing.Point(270, 25);
            this.textDralanoVaultUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textDralanoVaultUrl.Name = "textDralanoVaultUrl";
            this.textDralanoVaultUrl.Size = new System.Drawing.Size(289, 25);
            this.textDralanoVaultUrl.TabIndex = 0;
            // 
            // textTestRegistrationUrl
            // 
            this.textTestRegistrationUrl.ColumnName = "TestRegistrationURL";
            this.textTestRegistrationUrl.ControlContextKey = "TestRegistrationURL";
            this.textTestRegistrationUrl.Label = this.labelRegistrationUrl;
            this.textTestRegistrationUrl.Location = new System.Drawing.Point(270, 276);
            this.textTestRegistrationUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textTestRegistrationUrl.Name = "textTestRegistrationUrl";
            this.textTestRegistrationUrl.Size = new System.Drawing.Size(289, 25);
            this.textTestRegistrationUrl.TabIndex = 10;
            // 
            // textTestDralanoVaultSyncUrl
            // 
            this.textTestDralanoVaultSyncUrl.ColumnName = "TestDralanoVaultSyncURL";
            this.textTestDralanoVaultSyncUrl.ControlContextKey = "TestDralanoVaultSyncURL";
            this.textTestDralanoVaultSyncUrl.Label = this.labelVaultSyncUrl;
            this.textTestDralanoVaultSyncUrl.Location = new System.Drawing.Point(270, 251);
            this.textTestDralanoVaultSyncUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textTestDralanoVaultSyncUrl.Name = "textTestDralanoVaultSyncUrl";
            this.textTestDralanoVaultSyncUrl.Size = new System.Drawing.Size(289, 25);
            this.textTestDralanoVaultSyncUrl.TabIndex = 9;
            // 
            // textTestOverrideDralanoVaultUrl
            // 
            this.textTestOverrideDralanoVaultUrl.ColumnName = "TestOverrideDralanoVaultURL";
            this.textTestOverrideDralanoVaultUrl.ControlContextKey = "TestOverrideDralanoVaultURL";
            this.textTestOverrideDralanoVaultUrl.Label = this.labelOverrideVaultUrl;
            this.textTestOverrideDralanoVaultUrl.Location = new System.Drawing.Point(270, 226);
            this.textTestOverrideDralanoVaultUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textTestOverrideDralanoVaultUrl.Name = "textTestOverrideDralanoVaultUrl";
            this.textTestOverrideDralanoVaultUrl.Size = new System.Drawing.Size(289, 25);
            this.textTestOverrideDralanoVaultUrl.TabIndex = 8;
            // 
            // textTestDralanoVaultSubmissionUrl
            // 
            this.textTestDralanoVaultSubmissionUrl.ColumnName = "TestDralanoVaultSubmissionURL";
            this.textTestDralanoVaultSubmissionUrl.ControlContextKey = "TestDralanoVaultSubmissionURL";
            this.textTestDralanoVaultSubmissionUrl.Label = this.labelVaultSubmissionUrl;
            this.textTestDralanoVaultSubmissionUrl.Location = new System.Drawing.Point(270, 201);
            this.textTestDralanoVaultSubmissionUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textTestDralanoVaultSubmissionUrl.Name = "textTestDralanoVaultSubmissionUrl";
            this.textTestDralanoVaultSubmissionUrl.Size = new System.Drawing.Size(289, 25);
            this.textTestDralanoVaultSubmissionUrl.TabIndex = 7;
            // 
            // textTestDralanoVaultUrl
            // 
            this.textTestDralanoVaultUrl.ColumnName = "TestDralanoVaultURL";
            this.textTestDralanoVaultUrl.ControlContextKey = "TestDralanoVaultURL";
            this.textTestDralanoVaultUrl.Label = this.labelVaultUrl;
            this.textTestDralanoVaultUrl.Location = new System.Drawing.Point(270, 175);
            this.textTestDralanoVaultUrl.Margin = new System.Windows.Forms.Padding(4);
            this.textTestDralanoVaultUrl.Name = "textTestDralanoVaultUrl";
            this.textTestDralanoVaultUrl.Size = new System.Drawing.Size(289, 25);
            this.textTestDralanoVaultUrl.TabIndex = 6;
            // 
            // labelTestRegistrationUrl
            // 
            this.labelTestRegistrationUrl.AutoSize = true;
            this.labelTestRegistrationUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTestRegistrationUrl.Location = new System.Drawing.Point(4, 275);
            this.labelTestRegistrationUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTestRegistrationUrl.Name = "labelTestRegistrationUrl";
            this.labelTestRegistrationUrl.Size = new System.Drawing.Size(112, 13);
            this.labelTestRegistrationUrl.TabIndex = 0;
            this.labelTestRegistrationUrl.TabStop = true;
            this.labelTestRegistrationUrl.Text = "Test Registration URL";
            this.labelTestRegistrationUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTestVaultSyncUrl
            // 
            this.labelTestVaultSyncUrl.AutoSize = true;
            this.labelTestVaultSyncUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTestVaultSyncUrl.Location = new System.Drawing.Point(4, 250);
            this.labelTestVaultSyncUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTestVaultSyncUrl.Name = "labelTestVaultSyncUrl";
            this.labelTestVaultSyncUrl.Size = new System.Drawing.Size(142, 13);
            this.labelTestVaultSyncUrl.TabIndex = 1;
            this.labelTestVaultSyncUrl.TabStop = true;
            this.labelTestVaultSyncUrl.Text = "Test Dralano Vault Sync URL";
            this.labelTestVaultSyncUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTestOverrideVaultUrl
            // 
            this.labelTestOverrideVaultUrl.AutoSize = true;
            this.labelTestOverrideVaultUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTestOverrideVaultUrl.Location = new System.Drawing.Point(4, 225);
            this.labelTestOverrideVaultUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTestOverrideVaultUrl.Name = "labelTestOverrideVaultUrl";
            this.labelTestOverrideVaultUrl.Size = new System.Drawing.Size(158, 13);
            this.labelTestOverrideVaultUrl.TabIndex = 2;
            this.labelTestOverrideVaultUrl.TabStop = true;
            this.labelTestOverrideVaultUrl.Text = "Test Override Dralano Vault URL";
            this.labelTestOverrideVaultUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTestVaultSubmissionUrl
            // 
            this.labelTestVaultSubmissionUrl.AutoSize = true;
            this.labelTestVaultSubmissionUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTestVaultSubmissionUrl.Location = new System.Drawing.Point(4, 200);
            this.labelTestVaultSubmissionUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTestVaultSubmissionUrl.Name = "labelTestVaultSubmissionUrl";
            this.labelTestVaultSubmissionUrl.Size = new System.Drawing.Size(171, 13);
            this.labelTestVaultSubmissionUrl.TabIndex = 3;
            this.labelTestVaultSubmissionUrl.TabStop = true;
            this.labelTestVaultSubmissionUrl.Text = "Test Dralano Vault Submission URL";
            this.labelTestVaultSubmissionUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTestVaultUrl
            // 
            this.labelTestVaultUrl.AutoSize = true;
            this.labelTestVaultUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTestVaultUrl.Location = new System.Drawing.Point(4, 175);
            this.labelTestVaultUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTestVaultUrl.Name = "labelTestVaultUrl";
            this.labelTestVaultUrl.Size = new System.Drawing.Size(115, 13);
            this.labelTestVaultUrl.TabIndex = 4;
            this.labelTestVaultUrl.TabStop = true;
            this.labelTestVaultUrl.Text = "Test Dralano Vault URL";
            this.labelTestVaultUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlTransmissionConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTestRegistrationUrl);
            this.Controls.Add(this.labelTestVaultSyncUrl);
            this.Controls.Add(this.labelTestOverrideVaultUrl);
            this.Controls.Add(this.labelTestVaultSubmissionUrl);
            this.Controls.Add(this.labelTestVaultUrl);
            this.Controls.Add(this.textTestRegistrationUrl);
            this.Controls.Add(this.textTestDralanoVaultSyncUrl);
            this.Controls.Add(this.textTestOverrideDralanoVaultUrl);
            this.Controls.Add(this.textTestDralanoVaultSubmissionUrl);
            this.Controls.Add(this.textTestDralanoVaultUrl);
            this.Controls.Add(this.textRegistrationUrl);
            this.Controls.Add(this.textDralanoVaultSyncUrl);
            this.Controls.Add(this.textOverrideDralanoVaultUrl);
            this.Controls.Add(this.textDralanoVaultSubmissionUrl);
            this.Controls.Add(this.labelRegistrationUrl);
            this.Controls.Add(this.labelVaultSyncUrl);
            this.Controls.Add(this.labelOverrideVaultUrl);
            this.Controls.Add(this.labelVaultSubmissionUrl);
            this.Controls.Add(this.labelVaultUrl);
            this.Controls.Add(this.textDralanoVaultUrl);
            this.Controls.Add(this.radioButtonProduction);
            this.Controls.Add(this.radioButtonTest);
            this.Name = "ControlTransmissionConfiguration";
            this.Size = new System.Drawing.Size(563, 375);
            ((System.ComponentModel.ISupportInitialize)(this.textRegistrationUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDralanoVaultSyncUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOverrideDralanoVaultUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDralanoVaultSubmissionUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDralanoVaultUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestRegistrationUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestDralanoVaultSyncUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestOverrideDralanoVaultUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestDralanoVaultSubmissionUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTestDralanoVaultUrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
