/*
 * Edits one integration partner's registration and stores it as XML in the partner's
 * AdditionalOutboundXML. InitDOControl captures the partner and practice settings, then LoadData
 * fills the type list, copies any stored values into the fields and type, and finally builds the
 * step list and the visibility and enabled state. Each type change runs
 * cbType_SelectedIndexChanged, which shows or hides the courier fields, swaps the final step
 * caption, clears or prefills those fields, and marks the control Modified. SaveData checks the
 * fields, serializes them with the checked steps back onto the partner, and then calls the base
 * save. The download button writes the stored configuration text to a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Services.IntegrationPartner;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    /// <summary>
    /// Settings panel for one integration partner's registration. All entered values and the
    /// completed steps are kept as XML in the partner's AdditionalOutboundXML.
    /// </summary>
    public class ControlFhirRegistration : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// LoadData and SaveData both read this partner without a null check, so InitDOControl must
        /// set it before either runs.
        /// </summary>
        private ListIntegrationPartner _integrationPartner;
        /// <summary>
        /// May be null; ResetCourierData checks this before prefilling courier fields from it.
        /// </summary>
        private PracticeSettings _practiceSetting;
        private IContainer components;
        private PrmLabel lblContactNm;
        private PrmTextBox txtContactName;
        private PrmTextBox txtContactEmail;
        private PrmLabel lblContactEml;
        private PrmTextBox txtContactPhone;
        private PrmLabel lblContactPh;
        private PrmTextBox txtFacilityName;
        private PrmLabel lblFacName;
        private PrmLabel lblFacAddr;
        private PrmTextBox txtFacilityAddress;
        private PrmLabel lblFacCity;
        private PrmTextBox txtFacilityCity;
        /// <summary>
        /// Each item's caption is a RegistrationStep description, and that caption is the only link
        /// from a checked item back to its step when saving.
        /// </summary>
        private PrmCheckSelectListBox chkBxRegistrationStatus;
        private PrmLabel prmLabel8;
        /// <summary>
        /// Holds the stored configuration text so it survives a load and save unchanged and can be
        /// written out by the download button. It is never shown.
        /// </summary>
        private TextBox txtCourierConfig;
        /// <summary>
        /// Items are boxed RegistrationType values. The casts of SelectedItem throughout assume an
        /// item is selected, which InitializeRegistrationType ensures.
        /// </summary>
        private PrmComboBox cbType;
        private PrmButton btnConfigFile;
        /// <summary>
        /// Picks only the target folder; the file name is fixed in the click handler.
        /// </summary>
        private FolderBrowserDialog fldDialogDownloadConfig;
        private Label lblInstructions;
        private Label label1;
        /// <summary>
        /// One serializer is reused for both loading and saving, so the stored XML shape always
        /// matches FhirRegistrationData.
        /// </summary>
        private readonly XmlSerializer _serializer = new XmlSerializer(typeof(FhirRegistrationData));

        public ControlFhirRegistration()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both fields are set before base.InitDOControl and LoadData, since LoadData reads the
        /// partner and the type-change handler it triggers reads the practice settings.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // If the edited object is not a ListIntegrationPartner, this is null and LoadData will
            // throw.
            _integrationPartner = dataObject.EO as ListIntegrationPartner;
            // Fetched once here. ResetCourierData reuses it each time Courier is selected.
            _practiceSetting = PracticeSettings.GetPracticeSettings(dataObject.Context, true); 
            base.InitDOControl(dataObject);
            LoadData();
        }

        /// <summary>
        /// The steps are added first because ToggleVisibilityForCourierData searches those items by
        /// caption to rename the final step.
        /// </summary>
        private void LoadDisplay(List<RegistrationStep> completedSteps)
        {
            // Hidden again even though the designer hides it, so only its text is used.
            txtCourierConfig.Visible = false;
            InitializeRegistrationStatus(completedSteps);
            ToggleVisibilityForCourierData();
            // The saved RegistrationCompleted step alone decides whether the fields and type are
            // locked.
            ToggleDisplayForRegsitrationCompleted(completedSteps.Contains(RegistrationStep.RegistrationCompleted));
        }
        
        public override void LoadData()
        {
            base.LoadData();
            // Selects the first type, which already raises the type-change handler once before any
            // saved data is applied.
            InitializeRegistrationType();
            // With no stored XML this stays empty, so every step is shown unchecked.
            List<RegistrationStep> completedSteps = new List<RegistrationStep>();
            // A bare "<root></root>" counts as no saved registration, just like null or blank, so
            // nothing is deserialized.
            string emptyXml = "<root></root>";
            if (!string.IsNullOrWhiteSpace(_integrationPartner.AdditionalOutboundXML) &&
                !_integrationPartner.AdditionalOutboundXML.Equals(emptyXml))
            {
                using (StringReader sr = new StringReader(_integrationPartner.AdditionalOutboundXML))
                {
               
                    // Stored XML that does not fit FhirRegistrationData makes Deserialize throw
                    // InvalidOperationException, which is not caught here.
                    FhirRegistrationData registrationData = (FhirRegistrationData)_serializer.Deserialize(sr);
                    txtContactEmail.Text = registrationData.ContactEmail;
                    txtContactName.Text = registrationData.ContactName;
                    txtContactPhone.Text = registrationData.ContactPhone; 
                    txtFacilityAddress.Text = registrationData.FacilityAddress;
                    txtFacilityCity.Text = registrationData.FacilityCity;
                    txtFacilityName.Text = registrationData.FacilityName;
                    // The configuration text is restored before the type is set, so the handler's
                    // visibility pass already sees it when deciding whether to show the download
                    // button.
                    txtCourierConfig.Text = registrationData.CourierConfigText;
                    // Setting the type raises cbType_SelectedIndexChanged. For Courier, that
                    // refills facility name, address, city and phone from practice settings over
                    // the values loaded above, and it marks the control Modified.
                    cbType.SelectedItem = registrationData.Type;
                    completedSteps.AddRange(registrationData.RegistrationSteps);
                   
                }
            }
            // This must run after the type is set, because the status list and field visibility
            // depend on the selected type.
            LoadDisplay(completedSteps);
        }

        /// <summary>
        /// Returns false without touching the partner when validation fails. Otherwise the XML is
        /// written to the partner first and the base save's result is returned.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            string additionalXmlToSave = null;

            if (ValidateSave())
            {
                // With type None, AdditionalOutboundXML is left unchanged, so any earlier saved
                // XML stays on the partner.
                if ((RegistrationType)cbType.SelectedItem != RegistrationType.None)
                {
                    // Text boxes cleared by ResetCourierData hold empty strings, so those fields
                    // serialize as empty values.
                    FhirRegistrationData frd = new FhirRegistrationData
                    {
                        ContactEmail = txtContactEmail.Text,
                        ContactName = txtContactName.Text,
                        ContactPhone = txtContactPhone.Text,
                        FacilityAddress = txtFacilityAddress.Text,
                        FacilityCity = txtFacilityCity.Text,
                        FacilityName = txtFacilityName.Text,
                        CourierConfigText = txtCourierConfig.Text,
                        Type = (RegistrationType)cbType.SelectedItem,
                        RegistrationSteps = GetRegistrationStepsFromString()
                    };

                    using (StringWriter sw = new StringWriter())
                    {
                        _serializer.Serialize(sw, frd);
                        additionalXmlToSave = sw.ToString();
                    }
                    // Assigned before base.SaveData so the base save picks up the new XML.
                    _integrationPartner.AdditionalOutboundXML = additionalXmlToSave;
                }

                return base.SaveData(bBypassRequiredCheck);
            }
            // Required flags set by ValidateSave stay on, so the failed fields remain marked.
            return false;
        }

        private bool ValidateSave()
        {
            var registrationType = (RegistrationType) cbType.SelectedItem;
            // InternetFax skips all checks. Every other check applies only to Courier, so None
            // also passes.
            if (registrationType == RegistrationType.InternetFax)
            {
                return true;
            }

            // The checks never stop early, so one pass marks every empty courier field. For
            // example, empty name and email both become Required.
            bool canSave = true;
    
            if (string.IsNullOrWhiteSpace(txtContactName.Text) && registrationType == RegistrationType.Courier)
            {
                canSave = false;
                // Marking the field Required is how the failure is shown. It is cleared only by
                // ResetCourierData when the type leaves Courier.
                txtContactName.Required = true;
            }

            if (string.IsNullOrWhiteSpace(txtContactPhone.Text) && registrationType == RegistrationType.Courier)
            {
                canSave = false;
                txtContactPhone.Required = true;
            }

            if (string.IsNullOrWhiteSpace(txtContactEmail.Text) && registrationType == RegistrationType.Courier)
            {
                canSave = false;
                txtContactEmail.Required = true;
            }

            if (string.IsNullOrWhiteSpace(txtFacilityName.Text) && registrationType == RegistrationType.Courier)
            {
                canSave = false;
                txtFacilityName.Required = true;
            }

            if (string.IsNullOrWhiteSpace(txtFacilityCity.Text) && registrationType == RegistrationType.Courier)
            {
                canSave = false;
                txtFacilityCity.Required = true;
            }

            if (string.IsNullOrWhiteSpace(txtFacilityAddress.Text) && registrationType == RegistrationType.Courier)
            {
                canSave = false;
                txtFacilityAddress.Required = true;
            }

            return canSave;
        }

        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }


        /// <summary>
        /// The OK button is enabled from the start, not only after an edit.
        /// </summary>
        public override bool OKButtonInitEnabled => true;

        private void ToggleVisibilityForCourierData()
        {
            // Only Courier shows the contact and facility fields. InternetFax and None hide all
            // twelve label and text box pairs.
            bool isVisible = (RegistrationType) cbType.SelectedItem == RegistrationType.Courier;
            lblContactEml.Visible = isVisible;
            lblContactNm.Visible = isVisible;
            lblContactPh.Visible = isVisible;
            lblFacAddr.Visible = isVisible;
            lblFacCity.Visible = isVisible;
            lblFacName.Visible = isVisible;
            txtContactEmail.Visible = isVisible;
            txtContactName.Visible = isVisible;
            txtContactPhone.Visible = isVisible;
            txtFacilityAddress.Visible = isVisible;
            txtFacilityCity.Visible = isVisible;
            txtFacilityName.Visible = isVisible;
            // The download button appears only for Courier when a configuration text has been
            // loaded.
            btnConfigFile.Visible = isVisible && !string.IsNullOrWhiteSpace(txtCourierConfig.Text);
            if (isVisible)
            {
                // The last step is renamed, not removed, so its checked state carries across a
                // type change. GetRegistrationStepsFromString maps captions back to steps, so the
                // caption decides which step is saved.
                var indexOfFinalStep =
                    chkBxRegistrationStatus.Items.FindIndex(p => p.Caption == RegistrationStep.IntegrationSetupCompleted.GetDescription());
                if (indexOfFinalStep != -1)
                {
                    chkBxRegistrationStatus.Items[indexOfFinalStep].Caption = RegistrationStep.RegistrationCodesSentToNuvem.GetDescription();
                }
            }
            else
            {
                var indexOfFinalStep =
                    chkBxRegistrationStatus.Items.FindIndex(p => p.Caption == RegistrationStep.RegistrationCodesSentToNuvem.GetDescription());
                if (indexOfFinalStep != -1)
                {
                    chkBxRegistrationStatus.Items[indexOfFinalStep].Caption = RegistrationStep.IntegrationSetupCompleted.GetDescription();
                }
            }
        
        }

        /// <summary>
        /// Called only from LoadDisplay, so this locking reflects the saved state, not edits made
        /// since loading.
        /// </summary>
        private void ToggleDisplayForRegsitrationCompleted(bool completed)
        {
            txtContactEmail.Enabled = !completed;
            txtContactName.Enabled = !completed;
            txtContactPhone.Enabled = !completed;
            txtFacilityAddress.Enabled = !completed;
            txtFacilityCity.Enabled = !completed;
            txtFacilityName.Enabled = !completed;
            // Locking the type also freezes the step list, because only a type change rebuilds
            // captions.
            cbType.Enabled = !completed;
            // Once registration is complete, Courier shows the download instruction and other
            // types show no text. Before completion, the designer text stays.
            if (completed && ((RegistrationType) cbType.SelectedItem) == RegistrationType.Courier) {
                // Returning here keeps the second check from running, though its condition is
                // false for Courier anyway.
                lblInstructions.Text = "Please download the configuration file and use when installing the Courier Service on the application server.";
                return;
            }

            if (completed && ((RegistrationType) cbType.SelectedItem) != RegistrationType.Courier) {
                lblInstructions.Text = "";
            }
        }

        /// <summary>
        /// Wired to cbType in InitializeComponent, so every programmatic selection fires it too,
        /// including during LoadData.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToggleVisibilityForCourierData();
            ResetCourierData();
            // Any type change counts as an edit, even one made during LoadData.
            Modified = true;
        }

        /// <summary>
        /// Runs after each type change, so switching to Courier overwrites typed facility and phone
        /// values with practice settings.
        /// </summary>
        private void ResetCourierData()
        {
            // Leaving Courier clears the courier fields and their Required flags, so the hidden
            // fields neither save nor block saving.
            if ((RegistrationType) cbType.SelectedItem != RegistrationType.Courier)
            {
                // Setting Text to null on a WinForms text box leaves an empty string, which the
                // whitespace checks in ValidateSave treat as empty.
                txtContactEmail.Text = null;
                txtContactName.Text = null;
                txtContactPhone.Text = null;
                txtFacilityAddress.Text = null;
                txtFacilityCity.Text = null;
                txtFacilityName.Text = null;
                txtContactEmail.Required = false;
                txtContactName.Required = false;
                txtContactPhone.Required = false;
                txtFacilityAddress.Required = false;
                txtFacilityCity.Required = false;
                txtFacilityName.Required = false;
            }
            else
            {
                // With no practice settings the courier fields keep whatever text they had.
                if (_practiceSetting != null)
                {
                    // Contact name and email are never prefilled; the user must enter them before
                    // ValidateSave passes for Courier.
                    txtFacilityName.Text = _practiceSetting.Name;
                    txtFacilityAddress.Text = _practiceSetting.MainAddress != null ? _practiceSetting.MainAddress.Address1 : null;
                    // City and state are joined into one field, e.g. City "Springfield" and State
                    // "IL" give "Springfield, IL". With no main address, the field is set to null.
                    txtFacilityCity.Text = _practiceSetting.MainAddress != null
                        ? _practiceSetting.MainAddress.City + ", " + _practiceSetting.MainAddress.State
                        : null;
                    // A missing main phone sets the field to null, so ValidateSave will flag it
                    // for Courier.
                    txtContactPhone.Text = _practiceSetting.MainPhone != null
                        ? _practiceSetting.MainPhone.PhoneNumber
                        : null;
                }
            }
        }

        /// <summary>
        /// Lists every RegistrationType in enum order. The first value is the default selection.
        /// </summary>
        private void InitializeRegistrationType()
        {
            foreach (RegistrationType rt in Enum.GetValues(typeof(RegistrationType)))
            {
                cbType.Items.Add(rt);
            }
            // The first enum value is the default type. Setting it raises SelectedIndexChanged.
            cbType.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds one item per RegistrationStep in enum order, skipping the one final step that does
        /// not apply to the type. For example, Courier with a saved list of only
        /// RegistrationCompleted shows every step except IntegrationSetupCompleted, with only
        /// RegistrationCompleted checked.
        /// </summary>
        private void InitializeRegistrationStatus(List<RegistrationStep> completedSteps)
        {
            foreach (RegistrationStep rt in Enum.GetValues(typeof(RegistrationStep)))
            {
                // The type is read on every pass but cannot change inside the loop.
                var type = (RegistrationType) cbType.SelectedItem;
                // Each type shows only one final step: Courier drops IntegrationSetupCompleted,
                // while InternetFax and None drop RegistrationCodesSentToNuvem.
                if ((type == RegistrationType.Courier && rt == RegistrationStep.IntegrationSetupCompleted) || ((type == RegistrationType.InternetFax || type == RegistrationType.None) && rt == RegistrationStep.RegistrationCodesSentToNuvem))
                {
                    continue;
                }
                PrmSelectListBoxItem item = new PrmSelectListBoxItem
                {
                    Caption = rt.GetDescription(),
                    IsChecked = completedSteps.Contains(rt)
                };
                // Items are appended, not replaced, so the list is built once per LoadData.
                chkBxRegistrationStatus.Items.Add(item);
            }
            // The status list is display-only. Steps can be checked only through the saved data.
            chkBxRegistrationStatus.Enabled = false;
            chkBxRegistrationStatus.SetSelected(Guid.Empty, false, true);
            chkBxRegistrationStatus.SetBorderStyle(Color.Transparent, 1);
        }

        /// <summary>
        /// Converts checked captions back to steps by matching each step's description string. A
        /// caption that matches no description is dropped.
        /// </summary>
        private List<RegistrationStep> GetRegistrationStepsFromString()
        {
            // The nested loop compares each checked caption with every step's description. If two
            // steps shared a description, one caption would add both.
            var checkedSteps = new List<RegistrationStep>();

            // The list is disabled, so the checked items are exactly those loaded from the saved
            // steps.
            foreach (PrmSelectListBoxItem checkedItem in chkBxRegistrationStatus.CheckedItems)
            {
                foreach (RegistrationStep rs in Enum.GetValues(typeof(RegistrationStep)))
                {
                    // The comparison is an exact, case-sensitive string match. The renamed final
                    // caption therefore saves as the step whose description it now carries.
                    if (checkedItem.Caption == rs.GetDescription())
                    {
                        checkedSteps.Add(rs);
                    }
                }
            }
            return checkedSteps;
        }

        /// <summary>
        /// Wired to btnConfigFile.Click. That button is shown only for Courier when configuration
        /// text exists.
        /// </summary>
        private void prmButton1_Click(object sender, EventArgs e)
        {
            // Cancelling the folder dialog writes nothing.
            DialogResult result = fldDialogDownloadConfig.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The file name is always courier.cfg in the chosen folder. An existing file there
                // is overwritten.
                string fileName = fldDialogDownloadConfig.SelectedPath + "\\courier.cfg";
                // The whole stored configuration text is written out as-is, in UTF-8.
                File.WriteAllText(fileName, txtCourierConfig.Text);
                // Opens the written file in Notepad so the user can see what was saved.
                Process.Start("notepad.exe", fileName);
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds btnConfigFile, before the base disposal.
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
        /// Builds the fixed layout and wires the two event handlers. The designer instruction text
        /// stays shown until registration is complete.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lblContactNm = new PrmLabel();
            txtContactName = new PrmTextBox();
            txtContactEmail = new PrmTextBox();
            lblContactEml = new PrmLabel();
            txtContactPhone = new PrmTextBox();
            lblContactPh = new PrmLabel();
            txtFacilityName = new PrmTextBox();
            lblFacName = new PrmLabel();
            lblFacAddr = new PrmLabel();
            txtFacilityAddress = new PrmTextBox();
            lblFacCity = new PrmLabel();
            txtFacilityCity = new PrmTextBox();
            chkBxRegistrationStatus = new PrmCheckSelectListBox();
            prmLabel8 = new PrmLabel();
            txtCourierConfig = new TextBox();
            btnConfigFile = new PrmButton(components);
            cbType = new PrmComboBox();
            fldDialogDownloadConfig = new FolderBrowserDialog();
            lblInstructions = new Label();
            label1 = new Label();
            ((ISupportInitialize)txtContactName).BeginInit();
            ((ISupportInitialize)txtContactEmail).BeginInit();
            ((ISupportInitialize)txtContactPhone).BeginInit();
            ((ISupportInitialize)txtFacilityName).BeginInit();
            ((ISupportInitialize)txtFacilityAddress).BeginInit();
            ((ISupportInitialize)txtFacilityCity).BeginInit();
            SuspendLayout();
            // 
            // lblContactNm
            // 
            lblContactNm.AutoSize = true;
            lblContactNm.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblContactNm.Location = new Point(258, 34);
            lblContactNm.Name = "lblContactNm";
            lblContactNm.Size = new Size(51, 13);
            lblContactNm.TabIndex = 0;
            lblContactNm.Text = "Contact";
            lblContactNm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtContactName
            // 
            txtContactName.Location = new Point(315, 34);
            txtContactName.MaximumSize = new Size(32000, 22);
            txtContactName.Name = "txtContactName";
            txtContactName.Padding = new Padding(4);
            txtContactName.Size = new Size(317, 22);
            txtContactName.TabIndex = 1;
            // 
            // txtContactEmail
            // 
            txtContactEmail.Location = new Point(315, 62);
            txtContactEmail.MaximumSize = new Size(32000, 22);
            txtContactEmail.Name = "txtContactEmail";
            txtContactEmail.Padding = new Padding(4);
            txtContactEmail.Size = new Size(317, 22);
            txtContactEmail.TabIndex = 3;
            // 
            // lblContactEml
            // 
            lblContactEml.AutoSize = true;
            lblContactEml.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblContactEml.Location = new Point(258, 62);
            lblContactEml.Name = "lblContactEml";
            lblContactEml.Size = new Size(37, 13);
            lblContactEml.TabIndex = 2;
            lblContactEml.Text = "Email";
            lblContactEml.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtContactPhone
            // 
            txtContactPhone.Location = new Point(509, 144);
            txtContactPhone.MaximumSize = new Size(32000, 22);
            txtContactPhone.Name = "txtContactPhone";
            txtContactPhone.Padding = new Padding(4);
            txtContactPhone.Size = new Size(123, 22);
            txtContactPhone.TabIndex = 5;
            // 
            // lblContactPh
            // 
            lblContactPh.AutoSize = true;
            lblContactPh.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblContactPh.Location = new Point(460, 144);
            lblContactPh.Name = "lblContactPh";
            lblContactPh.Size = new Size(43, 13);
            lblContactPh.TabIndex = 4;
            lblContactPh.Text = "Phone";
            lblContactPh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtFacilityName
            // 
            txtFacilityName.Location = new Point(315, 90);
            txtFacilityName.MaximumSize = new Size(32000, 22);
            txtFacilityName.Name = "txtFacilityName";
            txtFacilityName.Padding = new Padding(4);
            txtFacilityName.Size = new Size(317, 22);
            txtFacilityName.TabIndex = 6;
            // 
            // lblFacName
            // 
            lblFacName.AutoSize = true;
            lblFacName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFacName.Location = new Point(258, 90);
            lblFacName.Name = "lblFacName";
            lblFacName.Size = new Size(47, 13);
            lblFacName.TabIndex = 7;
            lblFacName.Text = "Facility";
            lblFacName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblFacAddr
            // 
            lblFacAddr.AutoSize = true;
            lblFacAddr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFacAddr.Location = new Point(258, 118);
            lblFacAddr.Name = "lblFacAddr";
            lblFacAddr.Size = new Size(52, 13);
            lblFacAddr.TabIndex = 9;
            lblFacAddr.Text = "Address";
            lblFacAddr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtFacilityAddress
            // 
            txtFacilityAddress.Location = new Point(315, 118);
            txtFacilityAddress.MaximumSize = new Size(32000, 22);
            txtFacilityAddress.Name = "txtFacilityAddress";
            txtFacilityAddress.Padding = new Padding(4);
            txtFacilityAddress.Size = new Size(317, 22);
            txtFacilityAddress.TabIndex = 8;
            // 
            // lblFacCity
            // 
            lblFacCity.AutoSize = true;
            lblFacCity.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFacCity.Location = new Point(258, 144);
            lblFacCity.Name = "lblFacCity";
            lblFacCity.Size = new Size(28, 13);
            lblFacCity.TabIndex = 11;
            lblFacCity.Text = "City";
            lblFacCity.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtFacilityCity
            // 
            txtFacilityCity.Location = new Point(315, 144);
            txtFacilityCity.MaximumSize = new Size(32000, 22);
            txtFacilityCity.Name = "txtFacilityCity";
            txtFacilityCity.Padding = new Padding(4);
            txtFacilityCity.Size = new Size(139, 22);
            txtFacilityCity.TabIndex = 10;
            // 
            // chkBxRegistrationStatus
            // 
            chkBxRegistrationStatus.BackColor = Color.White;
            chkBxRegistrationStatus.BackgroundImageLayout = ImageLayout.None;
            chkBxRegistrationStatus.Location = new Point(9, 19);
            chkBxRegistrationStatus.Margin = new Padding(0);
            chkBxRegistrationStatus.Name = "chkBxRegistrationStatus";
            chkBxRegistrationStatus.Size = new Size(239, 122);
            chkBxRegistrationStatus.TabIndex = 15;
            chkBxRegistrationStatus.Text = "Status";
            chkBxRegistrationStatus.UseExpandButton = true;
            // 
            // prmLabel8
            // 
            prmLabel8.AutoSize = true;
            prmLabel8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            prmLabel8.Location = new Point(258, 10);
            prmLabel8.Name = "prmLabel8";
            prmLabel8.Size = new Size(35, 13);
            prmLabel8.TabIndex = 18;
            prmLabel8.Text = "Type";
            prmLabel8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCourierConfig
            // 
            txtCourierConfig.Location = new Point(6, 175);
            txtCourierConfig.Multiline = true;
            txtCourierConfig.Name = "txtCourierConfig";
            txtCourierConfig.Size = new Size(27, 27);
            txtCourierConfig.TabIndex = 19;
            txtCourierConfig.Visible = false;
            // 
            // btnConfigFile
            // 
            btnConfigFile.Cursor = Cursors.Hand;
            btnConfigFile.FlatAppearance.BorderColor = Color.White;
            btnConfigFile.FlatAppearance.BorderSize = 0;
            btnConfigFile.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            btnConfigFile.FlatStyle = FlatStyle.Flat;
            btnConfigFile.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnConfigFile.Image = null;
            btnConfigFile.Location = new Point(9, 141);
            btnConfigFile.Name = "btnConfigFile";
            btnConfigFile.Size = new Size(239, 25);
            btnConfigFile.TabIndex = 21;
            btnConfigFile.Text = "Download Courier Configuration File";
            btnConfigFile.UseVisualStyleBackColor = true;
            btnConfigFile.Click += new EventHandler(prmButton1_Click);
            // 
            // cbType
            // 
            cbType.FlatStyle = FlatStyle.Flat;
            cbType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbType.FormattingEnabled = true;
            cbType.Label = null;
            cbType.Location = new Point(315, 7);
            cbType.Modified = true;
            cbType.Name = "cbType";
            cbType.Size = new Size(317, 21);
            cbType.TabIndex = 20;
            cbType.SelectedIndexChanged += new EventHandler(cbType_SelectedIndexChanged);
            // 
            // lblInstructions
            // 
            lblInstructions.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblInstructions.Location = new Point(3, 169);
            lblInstructions.Name = "lblInstructions";
            lblInstructions.Size = new Size(629, 17);
            lblInstructions.TabIndex = 22;
            lblInstructions.Text = "After saving please restart app server to complete registration.";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(6, 2);
            label1.Name = "label1";
            label1.Size = new Size(115, 13);
            label1.TabIndex = 23;
            label1.Text = "Registration Status";
            // 
            // ControlFhirRegistration
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label1);
            Controls.Add(lblInstructions);
            Controls.Add(txtCourierConfig);
            Controls.Add(btnConfigFile);
            Controls.Add(cbType);
            Controls.Add(lblFacCity);
            Controls.Add(chkBxRegistrationStatus);
            Controls.Add(txtFacilityCity);
            Controls.Add(lblContactEml);
            Controls.Add(lblContactPh);
            Controls.Add(txtFacilityName);
            Controls.Add(lblFacAddr);
            Controls.Add(lblContactNm);
            Controls.Add(txtFacilityAddress);
            Controls.Add(lblFacName);
            Controls.Add(txtContactPhone);
            Controls.Add(txtContactEmail);
            Controls.Add(prmLabel8);
            Controls.Add(txtContactName);
            Name = "ControlFhirRegistration";
            Size = new Size(645, 205);
            ((ISupportInitialize)txtContactName).EndInit();
            ((ISupportInitialize)txtContactEmail).EndInit();
            ((ISupportInitialize)txtContactPhone).EndInit();
            ((ISupportInitialize)txtFacilityName).EndInit();
            ((ISupportInitialize)txtFacilityAddress).EndInit();
            ((ISupportInitialize)txtFacilityCity).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
