/*
 * Edits the web account record (PersonWeb) that the form's data object holds: its user name, a
 * generated password, its web-access state and an optional one-day password. LoadData must run
 * first, because it assigns the personWeb field that every other handler reads. It also fills in a
 * default user name and picks the caption. OnDoneLoadingFormData then generates a password if none
 * exists. The Reset and Inactivate/Activate buttons set operation flags. The Accept handler reads
 * those flags to decide whether to validate the user name and which portal notification email, if
 * any, to send.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using System;
using System.ComponentModel;
using System.Text;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    public class FormResponsiblePartyWeb : PrmDOForm
    {
        /// <summary>
        /// Created in the constructor and used only by SendPatientEmail.
        /// </summary>
        private readonly Client.Interfaces.IPrmEmailUtility _prmEmailUtility;

        #region Control Designer Variables
        private PrmLabel labelUserName;
        private PrmLabel labelPassword;
        private PrmTextBox textUserName;
        private PrmTextBox textPassword;
        private PrmTextBox textViewPassword;
        private PrmButton buttonDelete;
        private PrmButton buttonReset;
        private PrmButton buttonAccept;
        private PrmButton buttonCancel;
        private PersonWeb personWeb;
        private PrmCheckBox prmCheckBoxLimitedTimePassword;
        private System.ComponentModel.IContainer components;

        #endregion

        /// <summary>
        /// Set by the Inactivate/Activate button so the Accept handler skips all user-name and
        /// expiration handling.
        /// </summary>
        private bool IsDeleteOperation;
        /// <summary>
        /// Set only in LoadData's new-account branch. SendPatientEmail checks it before the reset
        /// flag, so a new account sends the create email even after a password reset.
        /// </summary>
        private bool IsCreateAccountOperation;
        private bool IsResetPasswordOperation;
        /// <summary>
        /// The Inactivate/Activate button's text doubles as its state: buttonDelete_Click compares
        /// against this constant to know which action was chosen.
        /// </summary>
        private const string BUTTON_TEXT_INACTIVATE = "Inactivate";
        private const string BUTTON_TEXT_ACTIVATE = "Activate";

        /// <summary>
        /// Gets/sets the help topic filename for the form. If set, this value overrides the automatic detection of help topics based on the form name.
        /// </summary>
        public string HelpName { get; set; }

        public FormResponsiblePartyWeb(PrmDataObject dataObjectParm) :
            base(dataObjectParm)
        {
            InitializeComponent();
            _prmEmailUtility = new PrmEmailUtility();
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
            this.components = new System.ComponentModel.Container();
            this.labelUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textViewPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.buttonReset = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonAccept = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmCheckBoxLimitedTimePassword = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textViewPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmCheckBoxLimitedTimePassword);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelUserName);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelPassword);
            this.toolStripContainer.ContentPanel.Controls.Add(this.textUserName);
            this.toolStripContainer.ContentPanel.Controls.Add(this.textPassword);
            this.toolStripContainer.ContentPanel.Controls.Add(this.textViewPassword);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonReset);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonAccept);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonDelete);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(443, 227);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(443, 276);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // labelUserName
            // 
            this.labelUserName.ActionStateData = null;
            this.labelUserName.ActionStates = null;
            this.labelUserName.Location = new System.Drawing.Point(8, 20);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(80, 16);
            this.labelUserName.TabIndex = 0;
            this.labelUserName.Text = "User Name";
            this.labelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPassword
            // 
            this.labelPassword.ActionStateData = null;
            this.labelPassword.ActionStates = null;
            this.labelPassword.Location = new System.Drawing.Point(8, 56);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(80, 16);
            this.labelPassword.TabIndex = 0;
            this.labelPassword.Text = "Password";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textUserName
            // 
            this.textUserName.ActionStateData = null;
            this.textUserName.ActionStates = null;
            this.textUserName.ColumnName = "UserName";
            this.textUserName.ControlContextKey = "UserName";
            this.textUserName.Label = this.labelUserName;
            this.textUserName.Location = new System.Drawing.Point(120, 20);
            this.textUserName.Mask = null;
            this.textUserName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textUserName.Name = "textUserName";
            this.textUserName.OnEnterValue = null;
            this.textUserName.Padding = new System.Windows.Forms.Padding(4);
            this.textUserName.ReadOnly = true;
            this.textUserName.Required = true;
            this.textUserName.SaveWhenModified = true;
            this.textUserName.Size = new System.Drawing.Size(232, 19);
            this.textUserName.TabIndex = 3;
            // 
            // textPassword
            // 
            this.textPassword.ActionStateData = null;
            this.textPassword.ActionStates = null;
            this.textPassword.ColumnName = "Password";
            this.textPassword.ControlContextKey = "Password";
            this.textPassword.Enabled = false;
            this.textPassword.Label = this.labelPassword;
            this.textPassword.Location = new System.Drawing.Point(120, 66);
            this.textPassword.Mask = null;
            this.textPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPassword.Name = "textPassword";
            this.textPassword.OnEnterValue = null;
            this.textPassword.Padding = new System.Windows.Forms.Padding(4);
            this.textPassword.PasswordChar = '*';
            this.textPassword.ReadOnly = true;
            this.textPassword.Required = true;
            this.textPassword.SaveWhenModified = true;
            this.textPassword.Size = new System.Drawing.Size(232, 19);
            this.textPassword.TabIndex = 3;
            this.textPassword.Visible = false;
            // 
            // textViewPassword
            // 
            this.textViewPassword.ActionStateData = null;
            this.textViewPassword.ActionStates = null;
            this.textViewPassword.ColumnName = null;
            this.textViewPassword.ControlContextKey = null;
            this.textViewPassword.Label = this.labelPassword;
            this.textViewPassword.Location = new System.Drawing.Point(120, 56);
            this.textViewPassword.Mask = null;
            this.textViewPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textViewPassword.Name = "textViewPassword";
            this.textViewPassword.OnEnterValue = null;
            this.textViewPassword.Padding = new System.Windows.Forms.Padding(4);
            this.textViewPassword.PasswordChar = '*';
            this.textViewPassword.ReadOnly = true;
            this.textViewPassword.Required = true;
            this.textViewPassword.SaveWhenModified = true;
            this.textViewPassword.Size = new System.Drawing.Size(232, 19);
            this.textViewPassword.TabIndex = 3;
            // 
            // buttonReset
            // 
            this.buttonReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReset.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReset.Image = null;
            this.buttonReset.Location = new System.Drawing.Point(115, 127);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(95, 21);
            this.buttonReset.TabIndex = 4;
            this.buttonReset.Text = "Reset Password";
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAccept.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAccept.Image = null;
            this.buttonAccept.IsDefault = true;
            this.buttonAccept.Location = new System.Drawing.Point(206, 166);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(75, 22);
            this.buttonAccept.TabIndex = 4;
            this.buttonAccept.Text = "OK";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Image = null;
            this.buttonCancel.Location = new System.Drawing.Point(287, 166);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 22);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Image = null;
            this.buttonDelete.Location = new System.Drawing.Point(6, 166);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 22);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = "Inactivate";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // prmCheckBoxLimitedTimePassword
            // 
            this.prmCheckBoxLimitedTimePassword.Actions = null;
            this.prmCheckBoxLimitedTimePassword.ActionStateData = null;
            this.prmCheckBoxLimitedTimePassword.ActionStates = null;
            this.prmCheckBoxLimitedTimePassword.AutoSize = true;
            this.prmCheckBoxLimitedTimePassword.ColumnName = "LimitedTimePassword";
            this.prmCheckBoxLimitedTimePassword.ControlContextKey = "LimitedTimePassword";
            this.prmCheckBoxLimitedTimePassword.Enabled = false;
            this.prmCheckBoxLimitedTimePassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxLimitedTimePassword.Location = new System.Drawing.Point(119, 85);
            this.prmCheckBoxLimitedTimePassword.Name = "prmCheckBoxLimitedTimePassword";
            this.prmCheckBoxLimitedTimePassword.Size = new System.Drawing.Size(204, 17);
            this.prmCheckBoxLimitedTimePassword.TabIndex = 7;
            this.prmCheckBoxLimitedTimePassword.Text = "One time password (limited to one day)";
            this.prmCheckBoxLimitedTimePassword.UseVisualStyleBackColor = true;
            // 
            // FormResponsiblePartyWeb
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(443, 276);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(374, 200);
            this.Name = "FormResponsiblePartyWeb";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textViewPassword)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The default user name is filled in only when the record has none, and only if no
        /// existing account already uses the person's full name. The first non-empty source wins:
        /// Email1, then Email2, then first and last name joined by one space. For example, an empty
        /// Email1 and a non-empty Email2 give Email2. The one-time-password box is enabled only on
        /// this path or after a reset.
        /// </summary>
        protected override void LoadData()
        {
            SetCaption("Person Web", "");
            personWeb = (PersonWeb)DataObject.GO;

            // setting default value for username for onetime password
            if (string.IsNullOrEmpty(personWeb.UserName))
            {
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    prmCheckBoxLimitedTimePassword.Enabled = true;
                    PersonWebFactory factory = new PersonWebFactory(objectContext);
                    IEntityObjectList<PersonWeb> personWebs = factory.Find("UserName = {0}", personWeb.Person.FullName);
                    if (personWebs.Count == 0)
                    {
                        if (!string.IsNullOrEmpty(personWeb.Person.Email1))
                        {
                            personWeb.UserName = personWeb.Person.Email1;
                        }
                        else if (!string.IsNullOrEmpty(personWeb.Person.Email2))
                        {
                            personWeb.UserName = personWeb.Person.Email2;
                        }
                        else if (personWeb.Person.FirstName != null && personWeb.Person.LastName != null)
                        {
                            personWeb.UserName = personWeb.Person.FirstName + " " + personWeb.Person.LastName;
                        }
                    }
                }
            }
            // if new username, let the textbox be enabled for modification
            if (personWeb.RequireNew)
                textUserName.ReadOnly = false;
            
            // The button offers the opposite of the current access state: Inactivate when access
            // is on, Activate when it is off.
            if (personWeb.PatientWebAccess)
            {
                buttonDelete.Text = BUTTON_TEXT_INACTIVATE;
            }
            else
            {
                buttonDelete.Text = BUTTON_TEXT_ACTIVATE;
            }
            // The else branch runs when there is no password yet or when the form is read-only. It
            // stamps CreatedDateTime with the current local time and marks the operation as
            // account creation.
            if (personWeb.Password != null && !IsReadOnly)
            {
                SetCaption(IsReadOnly
                               ? "View Person Web Account"
                               : "Modify Person Web Account", personWeb.Person.Name);
                //New Rule, Patients can not delete their accounts from the Portal.
                if (personWeb.PatientWebAccess) { buttonDelete.Show(); }
            }
            else
            {
                SetCaption("New Person Web Account", null);
                personWeb.CreatedDateTime = DateTime.Now;
                IsCreateAccountOperation = true;
                //New Rule, Patients can not delete their accounts from the Portal.
                if (personWeb.PatientWebAccess) { buttonDelete.Hide(); }
            }
            base.LoadData();
        }

        protected override void OnDoneLoadingFormData(object sender, EventArgs e)
        {
            // Runs after loading, so a record without a password always gets one before the user
            // can accept.
            if (personWeb.Password == null)
                generatePassword();

            base.OnDoneLoadingFormData(sender, e);
        }

        protected override string GetHelpTopic()
        {
            // Falls back to the form's Name when HelpName is null or empty.
            if (string.IsNullOrEmpty(HelpName))
            {
                return Name;
            }
            else
            {
                return HelpName;
            }
        }

        /// <summary>
        /// Each char is cast to a single byte, keeping only its low 8 bits. The result is the SHA-1
        /// digest as 40 uppercase hex characters (20 bytes, two digits each). Any format other than
        /// exactly "SHA1" throws.
        /// </summary>
        public string HashPasswordForStoringInConfigFile(string password, string passwordFormat)
        {
            if (passwordFormat == "SHA1")
            {
                char[] chars = password.ToCharArray();
                byte[] bytes = new byte[chars.Length];
                for (int i = 0; i < chars.Length; i++)
                    bytes[i] = (byte)chars[i];

                var sHA1CryptoServiceProvider = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                byte[] inArray = sHA1CryptoServiceProvider.ComputeHash(bytes);
                StringBuilder sb = new StringBuilder(inArray.Length);
                for (int i = 0; i < inArray.Length; i++) sb.Append(inArray[i].ToString("X2"));
                return sb.ToString();
            }
            else
                throw new Exception("Unsupported Password Format");
        }

        /// <summary>
        /// Returns a value from 0 to maxValue - 1 by taking four random bytes as an unsigned
        /// integer modulo maxValue. For example, maxValue 9 with a drawn value of 20 gives 20 % 9 =
        /// 2. A maxValue of zero or less returns 0 without drawing any bytes.
        /// </summary>
        private static int NextRandom(System.Security.Cryptography.RandomNumberGenerator rng, int maxValue)
        {
            if (maxValue <= 0)
                return 0;
            byte[] buffer = new byte[4];
            rng.GetBytes(buffer);
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

        /// <summary>
        /// Builds a six-character password in the pattern letter, digit, digit, letter, digit,
        /// digit, using a cryptographic random source. The plain text goes only to the view box,
        /// and PasswordChar '\0' makes it readable there. The SHA-1 hash goes to the bound password
        /// box, is marked Modified, and is copied to personWeb.Password. Setting RequireNew and
        /// unlocking the user name lets the user adjust the name along with the new password.
        /// </summary>
        private void generatePassword()
        {
            personWeb.RequireNew = true;

            StringBuilder result = new StringBuilder("");
            using (var rnd = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                result.Append("abcdefghkmnpqrstuvwxyz"[NextRandom(rnd, "abcdefghkmnpqrstuvwxyz".Length - 1)]);
                result.Append("123456789"[NextRandom(rnd, "123456789".Length - 1)]);
                result.Append("123456789"[NextRandom(rnd, "123456789".Length - 1)]);
                result.Append("abcdefghkmnpqrstuvwxyz"[NextRandom(rnd, "abcdefghkmnpqrstuvwxyz".Length - 1)]);
                result.Append("123456789"[NextRandom(rnd, "123456789".Length - 1)]);
                result.Append("123456789"[NextRandom(rnd, "123456789".Length - 1)]);
            }
            string newPassword = result.ToString();

            textViewPassword.Text = newPassword;
            textViewPassword.PasswordChar = '\0';
            textPassword.Text = HashPasswordForStoringInConfigFile(newPassword, "SHA1");
            textPassword.Modified = true;
            textUserName.ReadOnly = false;
            ((PrmButton)AcceptButton).Enabled = true;
            personWeb.Password = textPassword.Text;
        }

        /// <summary>
        /// Flips web access and then clicks Accept in code, so the dialog closes with OK.
        /// Inactivating clears the create and reset flags, so no email is sent. Activating keeps
        /// whichever flag is already set.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            IsDeleteOperation = true;
            if (buttonDelete.Text == BUTTON_TEXT_INACTIVATE)
            {
                IsResetPasswordOperation = false;
                IsCreateAccountOperation = false;
            }
            personWeb.PatientWebAccess = !personWeb.PatientWebAccess;
            textViewPassword.Required = false;
            ((PrmButton)AcceptButton).Enabled = true;
            base.AcceptButton.PerformClick();
        }

        /// <summary>
        /// Only a reset, or a record with no user name, enables the one-time-password option.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            prmCheckBoxLimitedTimePassword.Enabled = true;
            IsResetPasswordOperation = true;
            generatePassword();
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // None of the checks return early, so several message boxes can appear in turn. Each
            // failure sets DialogResult to None so the dialog stays open. The text is trimmed
            // first, so a double space can never be at index 0; any match at index greater than 0
            // is therefore an interior run of spaces.
            if (!IsDeleteOperation)
            {
                textUserName.Text = textUserName.Text.Trim();
                if (textUserName.Text.IndexOf("  ") > 0)
                {
                    //You cannot have UserNames with consecutive space characters in the middle
                    System.Windows.Forms.MessageBox.Show(this.ParentForm, "UserNames with consecutive space characters not allowed.",
                       "UserName Error");
                    DialogResult = System.Windows.Forms.DialogResult.None;
                }
                if (textUserName.Text.Length < 5)
                {
                    System.Windows.Forms.MessageBox.Show(this.ParentForm, "UserName must be 5 or more characters in length.",
                       "UserName Error");
                    DialogResult = System.Windows.Forms.DialogResult.None;
                }

                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    PersonWebFactory factory = new PersonWebFactory(objectContext);
                    // Only accounts belonging to other persons count as conflicts, so keeping the
                    // person's own current name passes.
                    IEntityObjectList<PersonWeb> personWebs = factory.Find("PersonUid != {0} and UserName = {1}", personWeb.PersonUid, textUserName.Text);
                    if (personWebs.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(this.ParentForm, "UserName already taken.  Choose another UserName for this Person.",
                    "UserName Error");
                        DialogResult = System.Windows.Forms.DialogResult.None;
                    }
                }

                if (prmCheckBoxLimitedTimePassword.Checked)
                {
                    personWeb.LimitedTimePassword = true;
                    // Rounds to midnight two days ahead. For example, today D at 14:00 gives D+2
                    // at 13:59:59.999, and formatting it as a short date drops the time, leaving
                    // D+2 at 00:00. The minus one millisecond changes the day only at exactly
                    // midnight: D 00:00 gives D+1 at 00:00.
                    personWeb.ExpirationDate = (NeoDate)Convert.ToDateTime(DateTime.Now.AddDays(2d).AddMilliseconds(-1d).ToShortDateString());
                }
                else
                {
                    personWeb.LimitedTimePassword = false;
                    // Clears the expiration through SetProperty with null rather than through the
                    // typed property.
                    personWeb.SetProperty("ExpirationDate", null);
                    
                }
            }

            // Sends mail only if no validation failure reset the result and web access is on after
            // any toggle.
            if (DialogResult == System.Windows.Forms.DialogResult.OK && personWeb.PatientWebAccess)
            {
                SendPatientEmail();
            }
        }

        private void SendPatientEmail()
        {
            // Create takes precedence over reset. When neither flag is set, nothing is sent.
            if (IsCreateAccountOperation)
            {
                _prmEmailUtility.SendPatientPortalAccountNotification(personWeb.PersonUid, AppService.Core.Models.Notifications.PatientPortalEmailNotificationEnum.CreateAccount);
            }
            else if (IsResetPasswordOperation)
            {
                _prmEmailUtility.SendPatientPortalAccountNotification(personWeb.PersonUid, AppService.Core.Models.Notifications.PatientPortalEmailNotificationEnum.ResetPassword);
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Turned off before the base class handles closing, so that closing logic sees the
            // flag as false.
            AutoFireLoadSave = false;
            base.OnClosing(e);
        }
    }
}
