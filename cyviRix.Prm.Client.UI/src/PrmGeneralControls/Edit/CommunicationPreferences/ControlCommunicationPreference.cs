/*
 * Shows and edits one person's communication preference: an opt-in flag plus the email, SMS and
 * voice contact to use. LoadData must run first: it keeps the person, fills the three combo boxes
 * from the person's emails and phones, selects the entries matching the stored preference, then
 * enables or disables the details group from the opt-in box. Each combo box's selection handler
 * copies the chosen option's Value into a label, and SaveData compares those labels and the
 * checkbox with the in-memory preference. Changes are written through a fresh object context and
 * then copied back into the in-memory preference.
 */
using System.ComponentModel;
using System.Linq;
using cyviRix.FrameworkBO.Services.Connect;
using cyviRix.FrameworkBO.Services.Connect.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CommunicationPreferences
{
    public class ControlCommunicationPreference : PrmDOUserControl
    {
        public ControlCommunicationPreference()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: LoadSelects searches the combo box Items, so SetupSelects must fill
        /// them first.
        /// </summary>
        public void LoadData(PersonForConnect personForConnect)
        {
            _personForConnect = personForConnect;
            SetupSelects(_personForConnect,_findEmail, _findSms, _findVoice);
            LoadSelects(_personForConnect, _lblPatientName, _lblPartnerName, _cbxOptIn, _lblEmailAddress, _findEmail, _lblSmsNumber, _findSms, _lblVoiceNumber, _findVoice);
            // Called directly because setting Checked in LoadSelects raises CheckedChanged only
            // when the value actually changes, so the group's enabled state would otherwise not
            // follow an unchanged checkbox.
            SetSelectsEnabled(_gbxConnectionDetails,_cbxOptIn);
        }

        public static void LoadSelects(PersonForConnect person,
            PrmLabel lblPatientName,
            PrmLabel lblPartnerName,
            PrmCheckBox cbxOptIn,
            PrmLabel lblEmailAddress,
            PrmComboBox findEmail,
            PrmLabel lblSmsNumber,
            PrmComboBox findSms,
            PrmLabel lblVoiceNumber,
            PrmComboBox findVoice)
        {
            lblPatientName.Text = person.LastName + ", " + person.FirstName;
            lblPartnerName.Text = person.CommunicationPreference.IntegrationPartnerName;

            var preference = person.CommunicationPreference;
            // The checkbox is the inverse of OptOut: checked means the person receives
            // communication.
            cbxOptIn.Checked = !preference.OptOut;

            var email = person.Emails;
            // The label is set before the selection, because setting SelectedItem raises
            // SelectedIndexChanged, and its handler then overwrites the label with the selected
            // option's Value.
            lblEmailAddress.Text = preference.Email;
            var allItems = findEmail.Items.OfType<CommunicationPreferenceSelectOptOutOption>();
            // Picks the first option whose Value equals the stored address; with no match it falls
            // back to the option whose Name is the literal "<opt-out>", and with neither
            // SelectedItem is set to null.
            CommunicationPreferenceSelectOptOutOption itemEmail = allItems.Where(i => i.Value == preference.Email).FirstOrDefault() ?? allItems.Where(i => i.Name == "<opt-out>").FirstOrDefault();
            findEmail.SelectedItem = itemEmail; 

            var phoneList = person.Phones;
            allItems = findSms.Items.OfType<CommunicationPreferenceSelectOptOutOption>();
            lblSmsNumber.Text = preference.Sms;
            CommunicationPreferenceSelectOptOutOption itemSMS = allItems.Where(i => i.Value == preference.Sms).FirstOrDefault() ?? allItems.Where(i => i.Name == "<opt-out>").FirstOrDefault();
            findSms.SelectedItem = itemSMS;
            lblVoiceNumber.Text = preference.Voice;
            allItems =findVoice.Items.OfType<CommunicationPreferenceSelectOptOutOption>();
            CommunicationPreferenceSelectOptOutOption itemVoice = allItems.Where(i => i.Value == preference.Voice).FirstOrDefault() ?? allItems.Where(i => i.Name == "<opt-out>").FirstOrDefault();
            findVoice.SelectedItem = itemVoice;
        }

        public static void SetupSelects(PersonForConnect person,
            PrmComboBox findEmail,
            PrmComboBox findSms,
            PrmComboBox findVoice)
        {
            // One opt-out instance is added as the first item of all three combo boxes.
            CommunicationPreferenceSelectOptOutOption optOutOption = new CommunicationPreferenceSelectOptOutOption();
            var email = person.Emails;
            
            // The lists show each option's Display property.
            findEmail.DisplayMember = "Display";
            findEmail.Items.Add(optOutOption);
            foreach (EmailForConnect e in email)
            {
                findEmail.Items.Add(new CommunicationPreferenceSelectOptOutOption(e));
            }

            var phoneList = person.Phones;
            findSms.DisplayMember = "Display";
            findSms.Items.Add(optOutOption);
            // The same phone list feeds both the SMS and the voice lists.
            foreach (PhoneForConnect phone in phoneList)
            {
                findSms.Items.Add(new CommunicationPreferenceSelectOptOutOption(phone));
            }
            findVoice.DisplayMember = "Display";
            findVoice.Items.Add(optOutOption);
            foreach (PhoneForConnect phone in phoneList)
            {
                findVoice.Items.Add(new CommunicationPreferenceSelectOptOutOption(phone));
            }
        }

        public void SaveData()
        {
            var pref = _personForConnect.CommunicationPreference;
            // Compares the inverted checkbox and the three label texts with the in-memory
            // preference; if none differ, no context is created and nothing is written.
            if (pref.OptOut != !_cbxOptIn.Checked
                || pref.Email != _lblEmailAddress.Text
                || pref.Sms != _lblSmsNumber.Text
                || pref.Voice != _lblVoiceNumber.Text)
            {
                using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    var factory = new CommunicationPreferenceFactory(context);
                    // Reloads the stored record by Id; if it no longer exists the method returns
                    // without changing anything.
                    var pf = factory.FindObject(pref.Id);
                    if (pf == null)
                        return;
                    pf.OptOut = !_cbxOptIn.Checked;
                    pf.EmailAddress = _lblEmailAddress.Text;
                    pf.SmsNumber = _lblSmsNumber.Text;
                    pf.VoiceNumber = _lblVoiceNumber.Text;
                    context.SaveChanges();
                    // The in-memory preference is updated only after SaveChanges returns, so if
                    // saving throws it keeps its old values and a later call sees the same
                    // differences again.
                    pref.OptOut = pf.OptOut; 
                    pref.Email = pf.EmailAddress;
                    pref.Sms = pf.SmsNumber;
                    pref.Voice = pf.VoiceNumber;
                }
            }
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gbxPatientPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._lblPartnerName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblPatientName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._gbxOptInOut = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._cbxOptIn = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._gbxConnectionDetails = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._lblVoiceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblSmsNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblEmailAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblVoice = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findVoice = new cyviRix.Prm.Client.UI.BaseControls.PrmComboBox();
            this._lblSms = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findSms = new cyviRix.Prm.Client.UI.BaseControls.PrmComboBox();
            this.lblEmail = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findEmail = new cyviRix.Prm.Client.UI.BaseControls.PrmComboBox();
            this._gbxPatientPartner.SuspendLayout();
            this._gbxOptInOut.SuspendLayout();
            this._gbxConnectionDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbxPatientPartner
            // 
            this._gbxPatientPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbxPatientPartner.Controls.Add(this._lblPartnerName);
            this._gbxPatientPartner.Controls.Add(this._lblPartner);
            this._gbxPatientPartner.Controls.Add(this._lblPatientName);
            this._gbxPatientPartner.Controls.Add(this._lblPatient);
            this._gbxPatientPartner.Location = new System.Drawing.Point(22, 24);
            this._gbxPatientPartner.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._gbxPatientPartner.Name = "_gbxPatientPartner";
            this._gbxPatientPartner.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._gbxPatientPartner.Size = new System.Drawing.Size(1132, 212);
            this._gbxPatientPartner.TabIndex = 0;
            this._gbxPatientPartner.TabStop = false;
            this._gbxPatientPartner.Text = "Target";
            // 
            // _lblPartnerName
            // 
            this._lblPartnerName.AutoSize = true;
            this._lblPartnerName.Location = new System.Drawing.Point(375, 116);
            this._lblPartnerName.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblPartnerName.Name = "_lblPartnerName";
            this._lblPartnerName.Size = new System.Drawing.Size(150, 32);
            this._lblPartnerName.TabIndex = 7;
            this._lblPartnerName.Text = "prmLabel2";
            this._lblPartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblPartner
            // 
            this._lblPartner.AutoSize = true;
            this._lblPartner.Location = new System.Drawing.Point(39, 116);
            this._lblPartner.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblPartner.Name = "_lblPartner";
            this._lblPartner.Size = new System.Drawing.Size(108, 32);
            this._lblPartner.TabIndex = 6;
            this._lblPartner.Text = "Partner";
            this._lblPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblPatientName
            // 
            this._lblPatientName.AutoSize = true;
            this._lblPatientName.Location = new System.Drawing.Point(375, 57);
            this._lblPatientName.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblPatientName.Name = "_lblPatientName";
            this._lblPatientName.Size = new System.Drawing.Size(150, 32);
            this._lblPatientName.TabIndex = 5;
            this._lblPatientName.Text = "prmLabel2";
            this._lblPatientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblPatient
            // 
            this._lblPatient.AutoSize = true;
            this._lblPatient.Location = new System.Drawing.Point(39, 57);
            this._lblPatient.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblPatient.Name = "_lblPatient";
            this._lblPatient.Size = new System.Drawing.Size(105, 32);
            this._lblPatient.TabIndex = 4;
            this._lblPatient.Text = "Patient";
            this._lblPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _gbxOptInOut
            // 
            this._gbxOptInOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbxOptInOut.Controls.Add(this._cbxOptIn);
            this._gbxOptInOut.Location = new System.Drawing.Point(22, 250);
            this._gbxOptInOut.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._gbxOptInOut.Name = "_gbxOptInOut";
            this._gbxOptInOut.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._gbxOptInOut.Size = new System.Drawing.Size(1129, 148);
            this._gbxOptInOut.TabIndex = 1;
            this._gbxOptInOut.TabStop = false;
            this._gbxOptInOut.Text = "Receive Communication";
            // 
            // _cbxOptIn
            // 
            this._cbxOptIn.Actions = null;
            this._cbxOptIn.AutoSize = true;
            this._cbxOptIn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._cbxOptIn.CheckedChanged += new System.EventHandler(this._cbxOptIn_CheckedChanged);
            this._cbxOptIn.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._cbxOptIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._cbxOptIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._cbxOptIn.Location = new System.Drawing.Point(45, 71);
            this._cbxOptIn.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._cbxOptIn.Name = "_cbxOptIn";
            this._cbxOptIn.Size = new System.Drawing.Size(123, 36);
            this._cbxOptIn.TabIndex = 0;
            this._cbxOptIn.Text = "Opt In";
            this._cbxOptIn.UseVisualStyleBackColor = true;
            // 
            // _gbxConnectionDetails
            // 
            this._gbxConnectionDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbxConnectionDetails.Controls.Add(this._lblVoiceNumber);
            this._gbxConnectionDetails.Controls.Add(this._lblSmsNumber);
            this._gbxConnectionDetails.Controls.Add(this._lblEmailAddress);
            this._gbxConnectionDetails.Controls.Add(this._lblVoice);
            this._gbxConnectionDetails.Controls.Add(this._findVoice);
            this._gbxConnectionDetails.Controls.Add(this._lblSms);
            this._gbxConnectionDetails.Controls.Add(this._findSms);
            this._gbxConnectionDetails.Controls.Add(this.lblEmail);
            this._gbxConnectionDetails.Controls.Add(this._findEmail);
            this._gbxConnectionDetails.Location = new System.Drawing.Point(22, 430);
            this._gbxConnectionDetails.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._gbxConnectionDetails.Name = "_gbxConnectionDetails";
            this._gbxConnectionDetails.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._gbxConnectionDetails.Size = new System.Drawing.Size(1129, 324);
            this._gbxConnectionDetails.TabIndex = 2;
            this._gbxConnectionDetails.TabStop = false;
            this._gbxConnectionDetails.Text = "Connection Details";
            // 
            // _lblVoiceNumber
            // 
            this._lblVoiceNumber.AutoSize = true;
            this._lblVoiceNumber.Location = new System.Drawing.Point(738, 246);
            this._lblVoiceNumber.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblVoiceNumber.Name = "_lblVoiceNumber";
            this._lblVoiceNumber.Size = new System.Drawing.Size(194, 32);
            this._lblVoiceNumber.TabIndex = 16;
            this._lblVoiceNumber.Text = "Voice Number";
            this._lblVoiceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblSmsNumber
            // 
            this._lblSmsNumber.AutoSize = true;
            this._lblSmsNumber.Location = new System.Drawing.Point(738, 168);
            this._lblSmsNumber.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblSmsNumber.Name = "_lblSmsNumber";
            this._lblSmsNumber.Size = new System.Drawing.Size(183, 32);
            this._lblSmsNumber.TabIndex = 15;
            this._lblSmsNumber.Text = "SMS Number";
            this._lblSmsNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblEmailAddress
            // 
            this._lblEmailAddress.AutoSize = true;
            this._lblEmailAddress.Location = new System.Drawing.Point(738, 77);
            this._lblEmailAddress.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblEmailAddress.Name = "_lblEmailAddress";
            this._lblEmailAddress.Size = new System.Drawing.Size(198, 32);
            this._lblEmailAddress.TabIndex = 14;
            this._lblEmailAddress.Text = "Email Address";
            this._lblEmailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblVoice
            // 
            this._lblVoice.AutoSize = true;
            this._lblVoice.Location = new System.Drawing.Point(39, 246);
            this._lblVoice.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblVoice.Name = "_lblVoice";
            this._lblVoice.Size = new System.Drawing.Size(87, 32);
            this._lblVoice.TabIndex = 13;
            this._lblVoice.Text = "Voice";
            this._lblVoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findVoice
            // 
            this._findVoice.BackColor = System.Drawing.Color.White;
            this._findVoice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._findVoice.Label = null;
            this._findVoice.Location = new System.Drawing.Point(360, 244);
            this._findVoice.Name = "_findVoice";
            this._findVoice.SelectedIndexChanged += new System.EventHandler(this._findVoice_SelectedIndexChanged);
            this._findVoice.Size = new System.Drawing.Size(293, 39);
            this._findVoice.TabIndex = 12;
            // 
            // _lblSms
            // 
            this._lblSms.AutoSize = true;
            this._lblSms.Location = new System.Drawing.Point(39, 161);
            this._lblSms.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lblSms.Name = "_lblSms";
            this._lblSms.Size = new System.Drawing.Size(76, 32);
            this._lblSms.TabIndex = 11;
            this._lblSms.Text = "SMS";
            this._lblSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findSms
            // 
            this._findSms.BackColor = System.Drawing.Color.White;
            this._findSms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._findSms.Label = null;
            this._findSms.Location = new System.Drawing.Point(360, 159);
            this._findSms.Name = "_findSms";
            this._findSms.SelectedIndexChanged += new System.EventHandler(this._findSms_SelectedIndexChanged);
            this._findSms.Size = new System.Drawing.Size(293, 39);
            this._findSms.TabIndex = 10;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(39, 77);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(87, 32);
            this.lblEmail.TabIndex = 9;
            this.lblEmail.Text = "Email";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findEmail
            // 
            this._findEmail.BackColor = System.Drawing.Color.White;
            this._findEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._findEmail.Label = null;
            this._findEmail.Location = new System.Drawing.Point(360, 75);
            this._findEmail.Name = "_findEmail";
            this._findEmail.SelectedIndexChanged += new System.EventHandler(this._findEmail_SelectedIndexChanged);
            this._findEmail.Size = new System.Drawing.Size(293, 39);
            this._findEmail.TabIndex = 8;
            // 
            // ControlCommunicationPreference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gbxConnectionDetails);
            this.Controls.Add(this._gbxOptInOut);
            this.Controls.Add(this._gbxPatientPartner);
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.Name = "ControlCommunicationPreference";
            this.Size = new System.Drawing.Size(1185, 787);
            this._gbxPatientPartner.ResumeLayout(false);
            this._gbxPatientPartner.PerformLayout();
            this._gbxOptInOut.ResumeLayout(false);
            this._gbxOptInOut.PerformLayout();
            this._gbxConnectionDetails.ResumeLayout(false);
            this._gbxConnectionDetails.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private PrmGroupBox _gbxPatientPartner;
        private IContainer components;
        private PrmGroupBox _gbxOptInOut;
        private PrmCheckBox _cbxOptIn;
        private PrmLabel _lblVoice;
        private PrmComboBox _findVoice;
        private PrmLabel _lblSms;
        private PrmComboBox _findSms;
        private PrmLabel lblEmail;
        private PrmComboBox _findEmail;
        private PrmLabel _lblPartnerName;
        private PrmLabel _lblPartner;
        private PrmLabel _lblPatientName;
        private PrmLabel _lblPatient;
        private PrmLabel _lblVoiceNumber;
        private PrmLabel _lblSmsNumber;
        private PrmLabel _lblEmailAddress;
        private PrmGroupBox _gbxConnectionDetails;

        private void _cbxOptIn_CheckedChanged(object sender, System.EventArgs e)
        {
            SetSelectsEnabled(_gbxConnectionDetails,_cbxOptIn);

        }

        /// <summary>
        /// The connection details can be edited only while the person is opted in.
        /// </summary>
        public static void SetSelectsEnabled(PrmGroupBox gbxConnectionDetails,PrmCheckBox cbxOptIn)
        {
            gbxConnectionDetails.Enabled = cbxOptIn.Checked;
        }

        private void _findEmail_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SaveData reads this label, so this handler is what carries the email selection into
            // a save.
            _lblEmailAddress.Text = ((CommunicationPreferenceSelectOptOutOption)_findEmail.SelectedItem).Value;
        }

        private void _findSms_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _lblSmsNumber.Text = ((CommunicationPreferenceSelectOptOutOption)_findSms.SelectedItem).Value;
        }

        private void _findVoice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _lblVoiceNumber.Text = ((CommunicationPreferenceSelectOptOutOption)_findVoice.SelectedItem).Value;
        }
        /// <summary>
        /// Set by LoadData; SaveData dereferences it, so LoadData must be called before SaveData.
        /// </summary>
        private PersonForConnect _personForConnect;
    }
}
