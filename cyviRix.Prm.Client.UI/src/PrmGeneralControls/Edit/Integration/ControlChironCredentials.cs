/*
 * A WinForms user control edits the credentials for the Chiron integration partner and enrolls the
 * selected providers in telemedicine. LoadData reads the partner's AdditionalOutboundXML,
 * deserializes it into the ChironCredentials object kept in a field, and copies the values into
 * the text boxes. SaveData does the reverse: it writes the serialized XML back to the partner,
 * makes sure the practice exists on the remote service, and then creates a remote user and
 * provider for each selected provider. SaveData writes into the credentials object that LoadData
 * creates, so LoadData (run from InitDOControl) must happen before any save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Framework;

using cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron;
using cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Chiron;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    /// <summary>
    /// The partner record is always looked up by SystemGuid.ListIntegrationPartnerChironUid, so the
    /// edited partner is fixed and does not depend on DataObject.
    /// </summary>
    public class ControlChironCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        #region Data

        /// <summary>
        /// Set by LoadData, either from the stored XML or as a fresh empty instance, and then
        /// updated in place by SaveData before it is serialized.
        /// </summary>
        private ChironCredentials telemedicineCredentials;
        
        /// <summary>
        /// Used only to read the stored XML. Writing goes through SerializeToString, which builds
        /// its own serializer for the runtime type.
        /// </summary>
        XmlSerializer _serializer = new XmlSerializer(typeof(ChironCredentials));
        #endregion

        public ControlChironCredentials()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call comes first because LoadData reads DataObject.EO.Context.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            LoadData();
        }

        #region PrmUserControlBase overrides
        public override void LoadData()
        {
            base.LoadData();
            ListIntegrationPartner chironListIntegrationPartner = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerChironUid);
            // An empty string and a bare "<root></root>" element both count as no stored
            // credentials, so a fresh ChironCredentials is used instead of deserializing.
            if (!string.IsNullOrEmpty(chironListIntegrationPartner.AdditionalOutboundXML) && chironListIntegrationPartner.AdditionalOutboundXML != "<root></root>")
            {
                using (System.IO.StringReader reader = new System.IO.StringReader(chironListIntegrationPartner.AdditionalOutboundXML))
                {
                    telemedicineCredentials = (ChironCredentials)this._serializer.Deserialize(reader);
                }
                
                // Each text box is filled only when its stored value is non-empty. An empty stored
                // value leaves whatever text the box already shows.
                if (!string.IsNullOrEmpty(telemedicineCredentials.ClientId))
                    prmTextBoxUsername.Text = telemedicineCredentials.ClientId;
                if (!string.IsNullOrEmpty(telemedicineCredentials.ClientSecret))
                    prmTextBoxPassword.Text = telemedicineCredentials.ClientSecret;
                if (!string.IsNullOrEmpty(telemedicineCredentials.CorepointUrl))
                    prmTextBoxCorepointUrl.Text = telemedicineCredentials.CorepointUrl;
                if (!string.IsNullOrEmpty(telemedicineCredentials.SSOUrl))
                    prmTextBoxSSOUrl.Text = telemedicineCredentials.SSOUrl;
            }
            else
            {
                telemedicineCredentials = new ChironCredentials();
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            string xmloption = null;

            // The partner is fetched again here rather than cached from LoadData, then its XML is
            // replaced with the current text box values.
            ListIntegrationPartner partner = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerChironUid);
            telemedicineCredentials.ClientId = prmTextBoxUsername.Text;
            telemedicineCredentials.ClientSecret = prmTextBoxPassword.Text;
            telemedicineCredentials.CorepointUrl = prmTextBoxCorepointUrl.Text;
            telemedicineCredentials.SSOUrl = prmTextBoxSSOUrl.Text;

            xmloption = SerializeToString(telemedicineCredentials);

            // The XML is assigned before the username and password check below, so the typed
            // values are stored even when that check fails.
            partner.AdditionalOutboundXML = xmloption;

            // With a missing username or password, the user is warned and the base save still
            // runs. The practice and provider enrollment steps are skipped entirely.
            if(string.IsNullOrEmpty(telemedicineCredentials.ClientId) || string.IsNullOrEmpty(telemedicineCredentials.ClientSecret))
            {
                MessageBox.Show((IWin32Window)this, "Username and Password must be present in order to Activate Chiron", "Error Saving Chiron Changes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return base.SaveData(bBypassRequiredCheck);
            }
            else if (!this.CheckTelemedicinePractice(DataObject.EO.Context, telemedicineCredentials))
            {
                string result = this.CreateTelemedicinePractice(DataObject.EO.Context, telemedicineCredentials);
                if (!string.IsNullOrEmpty(result))
                {
                    MessageBox.Show((IWin32Window)this, result, "Error Saving Chiron Changes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            //force the system to reload Person objects in subsequent queries.
            DataObject.EO.Context.UnMarkAsLoaded(typeof(Person));
            // The providers come from the multi-select find control. Each one is reloaded from the
            // Person table so that its current UseTelemedicine value is read.
            foreach (SelectedItem selItem in findControlProvider.SelectedItems)
            {
                DataObject.EO.Context.ReloadObjectFromTable("Person", selItem.GuidKey);
                Provider provider = new ProviderFactory(DataObject.EO.Context).FindUnique("PersonUid={0}", selItem.GuidKey);
                if (!provider.UseTelemedicine) //no reason to re-activate a provider that has telemedicine already active
                {
                    // On the first provider that fails, the method returns false without calling
                    // base.SaveData. Providers handled earlier in the loop already have remote
                    // accounts and saved task messages, because CreateTaskMessage commits through
                    // its own context.
                    string result = this.CreateTelemedicineProvider(telemedicineCredentials, provider);
                    if (!string.IsNullOrEmpty(result))
                    {
                        MessageBox.Show((IWin32Window)this, result, "Error Saving Chiron Changes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    provider.UseTelemedicine = true;
                    CreateTaskMessage(provider.PersonUid);
                }
            }
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Returns true only when the remote lookup, keyed by the PracticeSettingsUid string,
        /// reports at least one practice. Missing settings, a null response, or null data all fall
        /// through to false. For example, with data null, the null-conditional comparison evaluates
        /// null &gt; 0, which is false.
        /// </summary>
        public bool CheckTelemedicinePractice(ObjectContext oc, ChironCredentials chironCredentials)
        {
            var chironReposiroty = new ChironRepository(chironCredentials.ClientId, chironCredentials.ClientSecret, chironCredentials.SSOUrl, chironCredentials.CorepointUrl,
                                                         "TEST");
            var practiceSettings = PracticeSettings.GetPracticeSettings(oc, false);
            if (practiceSettings != null)
            {
                var api_response_get = chironReposiroty.GetPractices(practiceSettings.PracticeSettingsUid.ToString(), 1);
                if (api_response_get != null)
                {
                    //a practice returned by the get call means it has already been created.
                    if (api_response_get.data?.practices.Count > 0)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns "" when the call succeeds and also when no practice settings are found. An error
        /// text comes back only when the response has hasError set and also carries errorDetails.
        /// </summary>
        public string CreateTelemedicinePractice(ObjectContext oc, ChironCredentials chironCredentials)
        {
            var chironReposiroty = new ChironRepository(chironCredentials.ClientId, chironCredentials.ClientSecret, chironCredentials.SSOUrl, chironCredentials.CorepointUrl,
                                                         "TEST");
            var practiceSettings = PracticeSettings.GetPracticeSettings(oc, true);
            if (practiceSettings != null)
            {
                // The practice is sent under the PracticeSettingsUid string, the same key
                // CheckTelemedicinePractice searches by, so a later check finds this practice.
                var practice = new ChironPracticeDto_Out
                {
                    practice_identifier = practiceSettings.PracticeSettingsUid.ToString(),
                    name = practiceSettings.Name,
                    address_line_1 = practiceSettings.MainAddress.Address1,
                    address_line_2 = practiceSettings.MainAddress.Address2,
                    address_city = practiceSettings.MainAddress.City,
                    address_state = practiceSettings.MainAddress.State,
                    address_postal_code = practiceSettings.MainAddress.Zip,
                    time_zone = TimeZone.CurrentTimeZone.StandardName
                };
                var api_response = chironReposiroty.CreatePractice(practice);
                if (api_response.hasError && api_response.errorDetails != null)
                {
                    return ChironClientService.FormatErrorDetail(api_response.errorDetails);
                }
            }

            return "";
        }

        /// <summary>
        /// Makes two remote calls in order, first the user and then the provider, both keyed by the
        /// PersonUid string so that the provider attaches to that user. It returns "" on success or
        /// the formatted error from whichever call failed first.
        /// </summary>
        public string CreateTelemedicineProvider(ChironCredentials chironCredentials, Provider provider)
        {
            //1. create a user.
            var user = new ChironUserDto_Out
            {
                user_identifier = provider.PersonUid.ToString(),
                last_name = provider.Person.LastName,
                first_name = provider.Person.FirstName,
                mobile_phone = provider.Person.Phone1?.PhoneNumber,
                dob = provider.Person.BirthTime.ToString("MM/dd/yyyy"),
                email = provider.Person.Email1
            };

            var chironReposiroty = new ChironRepository(chironCredentials.ClientId, chironCredentials.ClientSecret, chironCredentials.SSOUrl, chironCredentials.CorepointUrl,
                                                         "TEST");
            var api_response = chironReposiroty.CreateUser(user);
            if (api_response.hasError && api_response.errorDetails != null)
            {
                return ChironClientService.FormatErrorDetail(api_response.errorDetails);
            }

            //2. create a provider.
            var newProvider = new ChironProviderDto_Out
            {
                user_identifier = provider.PersonUid.ToString(),
                npi_number = provider.NPI,
                suffix = provider.Person.Suffix,
            };
            // The settings come from the control's own DataObject context rather than from a
            // passed-in context. When no settings are found, the provider is still created but has
            // no practice_identifier.
            var practiceSettings = PracticeSettings.GetPracticeSettings(DataObject.EO.Context, true);
            if (practiceSettings != null)
            {
                newProvider.practice_identifier = practiceSettings.PracticeSettingsUid.ToString();
            }

            var provider_resp = chironReposiroty.CreateProvider(newProvider);
            if (provider_resp.hasError && provider_resp.errorDetails != null)
            {
                return ChironClientService.FormatErrorDetail(provider_resp.errorDetails);
            }

            return "";

        }

        /// <summary>
        /// Works in a separate default object context and commits it itself, so the task message
        /// persists whatever the outcome of the caller's save. Nothing is created when no UserPRM
        /// matches the provider's person.
        /// </summary>
        public void CreateTaskMessage(Guid provUid)
        {
            using (var appContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                UserPRM provUser = new UserPRMFactory(appContext).FindFirst("PersonUid = {0}", provUid);
                if (provUser == null)
                {
                    return;
                }

                // Urgency and type are found by name. If neither name exists, the corresponding
                // reference stays null.
                ListMessageUrgency msgUrgency = new ListMessageUrgencyFactory(appContext).FindFirst("Name = 'Routine'");
                ListMessageType msgType = new ListMessageTypeFactory(appContext).FindFirst("Name = 'Task'");
                Message msg = appContext.CreateObject<Message>();
                msg.MessageUrgency = msgUrgency;
                msg.MessageType = msgType;
                msg.MessageSubTypeUid = SystemGuid.TelemedicineEnrollmentMessageSubType;
                msg.Header = "Telemedicine Enrollment";

                msg.CreatedDateTime = DateTime.Now;

                // A MessageUser link to the provider's user is created only when none exists yet
                // for this message.
                MessageUser msgUser = new MessageUserFactory(appContext).FindFirst("MessageUid={0} AND UserUid={1}", msg.MessageUid, provUser.PersonUid);
                if (msgUser == null)
                {
                    msgUser = new MessageUserFactory(appContext).CreateObject();
                    msgUser.MessageUserUid = Guid.NewGuid();
                    msgUser.UserUid = provUser.PersonUid;
                    msgUser.Message = msg;
                }

                // A task row is added only if the message has none. It is created from a factory
                // on the message's own context so that it is saved together with the message.
                MessageTask task = new MessageTaskFactory(appContext).FindFirst("MessageUid={0}", msg.MessageUid);
                if (task == null)
                {
                    MessageTaskFactory msgTaskFact = new MessageTaskFactory(msg.Context);
                    msgTaskFact.CreateObject(msg.MessageUid);
                }

                appContext.SaveChanges(true, 30);
            }
        }

        /// <summary>
        /// The empty namespace set suppresses the default xsi and xsd namespace attributes, and the
        /// XML declaration is omitted, so the output is a bare indented element. That matches the
        /// form LoadData reads back with _serializer.
        /// </summary>
        public string SerializeToString<T>(T value)
        {
            var emptyNamepsaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            var serializer = new XmlSerializer(value.GetType());
            var settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;

            using (var stream = new StringWriter())
            using (var writer = XmlWriter.Create(stream, settings))
            {
                serializer.Serialize(writer, value, emptyNamepsaces);
                return stream.ToString();
            }
        }

        private string GetMessageOptionValue(XmlNode xMapping, string optionName)
        {
            XmlNode mapping = xMapping;
            if (mapping.NodeType == XmlNodeType.Document)
            {
                mapping = mapping.FirstChild;
            }
            if (mapping.Attributes != null && mapping.Attributes[optionName] != null)
            {
                return mapping.Attributes[optionName].Value;
            }
            return null;
        }

        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        private void findControlProvider_SelectionChanged(object sender, EventArgs e)
        {
            string tmpMsgs = "";
            foreach (SelectedItem selItem in this.findControlProvider.SelectedItems)
            {
                ViewProvider vwProvider = new ViewProviderFactory(this.DataObject.EO.Context).FindUnique("PersonUid={0}", selItem.GuidKey);
                if (string.IsNullOrEmpty(vwProvider.Email1))
                {
                    if (!string.IsNullOrEmpty(tmpMsgs))
                    {
                        tmpMsgs += "\n" + vwProvider.FullName + " cannot be enrolled in Chiron without an email.";
                    }
                    else
                        tmpMsgs += vwProvider.FullName + " cannot be enrolled in Chiron without an email.";
                }
            }
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base control
        /// cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmTextBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelSecret = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findControlProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCorepointUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCorepointUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxSSOUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelSSOUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSSOUrl)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextBoxPassword
            // 
            this.prmTextBoxPassword.Location = new System.Drawing.Point(111, 112);
            this.prmTextBoxPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxPassword.Name = "prmTextBoxPassword";
            this.prmTextBoxPassword.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxPassword.Size = new System.Drawing.Size(267, 22);
            this.prmTextBoxPassword.TabIndex = 12;
            // 
            // prmTextBoxUsername
            // 
            this.prmTextBoxUsername.Location = new System.Drawing.Point(111, 75);
            this.prmTextBoxUsername.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxUsername.Name = "prmTextBoxUsername";
            this.prmTextBoxUsername.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxUsername.Size = new System.Drawing.Size(267, 22);
            this.prmTextBoxUsername.TabIndex = 11;
            // 
            // prmLabelSecret
            // 
            this.prmLabelSecret.AutoSize = true;
            this.prmLabelSecret.Location = new System.Drawing.Point(14, 112);
            this.prmLabelSecret.Name = "prmLabelSecret";
            this.prmLabelSecret.Size = new System.Drawing.Size(53, 13);
            this.prmLabelSecret.TabIndex = 10;
            this.prmLabelSecret.Text = "Password";
            this.prmLabelSecret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUsername
            // 
            this.prmLabelUsername.AutoSize = true;
            this.prmLabelUsername.Location = new System.Drawing.Point(14, 75);
            this.prmLabelUsername.Name = "prmLabelUsername";
            this.prmLabelUsername.Size = new System.Drawing.Size(55, 13);
            this.prmLabelUsername.TabIndex = 9;
            this.prmLabelUsername.Text = "Username";
            this.prmLabelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findControlProvider
            // 
            this.findControlProvider.BackColor = System.Drawing.Color.White;
            this.findControlProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlProvider.ColumnName = "";
            this.findControlProvider.ControlContextKey = "";
            this.findControlProvider.FindTableName = "TelemedicineProvider";
            this.findControlProvider.Location = new System.Drawing.Point(149, 35);
            this.findControlProvider.MultiSelect = true;
            this.findControlProvider.Name = "findControlProvider";
            this.findControlProvider.NameColumnName = "";
            this.findControlProvider.RelationTable = "";
            this.findControlProvider.Size = new System.Drawing.Size(205, 22);
            this.findControlProvider.StoreSelectedItemProperties = true;
            this.findControlProvider.TabIndex = 8;
            this.findControlProvider.ToolTipText = "";
            this.findControlProvider.SelectionChanged += new System.EventHandler(this.findControlProvider_SelectionChanged);
            // 
            // labelProvider
            // 
            this.labelProvider.AutoSize = true;
            this.labelProvider.Location = new System.Drawing.Point(14, 35);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(129, 13);
            this.labelProvider.TabIndex = 7;
            this.labelProvider.Text = "Select Providers To Enroll";
            this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCorepointUrl
            // 
            this.prmLabelCorepointUrl.AutoSize = true;
            this.prmLabelCorepointUrl.Location = new System.Drawing.Point(14, 149);
            this.prmLabelCorepointUrl.Name = "prmLabelCorepointUrl";
            this.prmLabelCorepointUrl.Size = new System.Drawing.Size(68, 13);
            this.prmLabelCorepointUrl.TabIndex = 13;
            this.prmLabelCorepointUrl.Text = "Corepoint Url";
            this.prmLabelCorepointUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCorepointUrl
            // 
            this.prmTextBoxCorepointUrl.Enabled = false;
            this.prmTextBoxCorepointUrl.Location = new System.Drawing.Point(111, 149);
            this.prmTextBoxCorepointUrl.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointUrl.Name = "prmTextBoxCorepointUrl";
            this.prmTextBoxCorepointUrl.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointUrl.Size = new System.Drawing.Size(267, 22);
            this.prmTextBoxCorepointUrl.TabIndex = 14;
            // 
            // prmTextBoxSSOUrl
            // 
            this.prmTextBoxSSOUrl.Enabled = false;
            this.prmTextBoxSSOUrl.Location = new System.Drawing.Point(111, 188);
            this.prmTextBoxSSOUrl.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxSSOUrl.Name = "prmTextBoxSSOUrl";
            this.prmTextBoxSSOUrl.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxSSOUrl.Size = new System.Drawing.Size(267, 22);
            this.prmTextBoxSSOUrl.TabIndex = 18;
            // 
            // prmLabelSSOUrl
            // 
            this.prmLabelSSOUrl.AutoSize = true;
            this.prmLabelSSOUrl.Location = new System.Drawing.Point(14, 188);
            this.prmLabelSSOUrl.Name = "prmLabelSSOUrl";
            this.prmLabelSSOUrl.Size = new System.Drawing.Size(45, 13);
            this.prmLabelSSOUrl.TabIndex = 17;
            this.prmLabelSSOUrl.Text = "SSO Url";
            this.prmLabelSSOUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlChironCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.prmTextBoxSSOUrl);
            this.Controls.Add(this.prmLabelSSOUrl);
            this.Controls.Add(this.prmTextBoxCorepointUrl);
            this.Controls.Add(this.prmLabelCorepointUrl);
            this.Controls.Add(this.prmTextBoxPassword);
            this.Controls.Add(this.prmTextBoxUsername);
            this.Controls.Add(this.prmLabelSecret);
            this.Controls.Add(this.prmLabelUsername);
            this.Controls.Add(this.findControlProvider);
            this.Controls.Add(this.labelProvider);
            this.Name = "ControlChironCredentials";
            this.Size = new System.Drawing.Size(515, 257);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSSOUrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Fields
        
        private IContainer components;

        /// <summary>
        /// A multi-select picker over the "TelemedicineProvider" table. Its SelectedItems list
        /// drives the enrollment loop in SaveData.
        /// </summary>
        private FindTextControl findControlProvider;
        private PrmLabel labelProvider;
        private PrmLabel prmLabelUsername;
        private PrmLabel prmLabelSecret;
        private PrmTextBox prmTextBoxUsername;
        private PrmTextBox prmTextBoxPassword;
        private PrmLabel prmLabelCorepointUrl;
        /// <summary>
        /// This box and the SSO box are disabled in InitializeComponent, so their values come only
        /// from the stored XML and are written back unchanged on save.
        /// </summary>
        private PrmTextBox prmTextBoxCorepointUrl;
        private PrmTextBox prmTextBoxSSOUrl;
        private PrmLabel prmLabelSSOUrl;
        #endregion

    }
}
