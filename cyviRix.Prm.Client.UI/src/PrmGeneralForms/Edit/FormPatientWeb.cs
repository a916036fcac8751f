/*
 * Drives a dialog that creates, views, modifies, resets and activates or inactivates a patient's
 * web account, held in a PersonWeb record taken from the form's data object. LoadData fills in a
 * default user name, sets the captions and buttons, and marks a new account when no password is
 * stored. OnDoneLoadingFormData then generates a password for that new account. The accept handler
 * checks the user name, sets or clears the expiration date and, if the dialog still closes with
 * OK, sends a creation or reset notification chosen from the operation flags; SaveData writes the
 * web-access relationship before the base save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using Neo;
using Neo.Core;
using Neo.Framework;
using AppService.Core.Models.Notifications;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.PatientPortal;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
	public class FormPatientWeb : cyviRix.Prm.Client.UI.BaseControls.PrmDOForm
	{
        /// <summary>
        /// Created in the constructor and used only by SendPatientEmail.
        /// </summary>
        private readonly IPrmEmailUtility _prmEmailUtility;
		private PrmLabel labelUserName;
		private PrmLabel labelPassword;
		private PrmTextBox textUserName;
		/// <summary>
		/// Bound to the Password column and hidden; it receives the hash, while textViewPassword,
		/// which has no column, shows the plain text.
		/// </summary>
		private PrmTextBox textPassword;
		private PrmTextBox textViewPassword;
		private PrmButton buttonDelete;
		private PrmButton buttonReset;
		private PrmButton buttonAccept;
		private PrmButton buttonCancel;
		private PersonWeb personWeb;
		private PrmCheckBox prmCheckBoxLimitedTimePassword;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set by the click handlers and LoadData, and read by buttonAccept_Click and
		/// SendPatientEmail to decide between validation and which email to send.
		/// </summary>
		private bool IsDeleteOperation;
		private bool IsCreateAccountOperation;
		private bool IsResetPasswordOperation;
		private const string BUTTON_TEXT_INACTIVATE = "Inactivate";
		protected PrmCheckBox _checkBoxResponsiblePartyWebAccess;
        private const string BUTTON_TEXT_ACTIVATE = "Activate";
		/// <summary>
		/// Read in LoadData, so it must be set before the data loads for the web-access check box
		/// to appear.
		/// </summary>
		public bool showAllowAccessToPatientDataButton = false;
		/// <summary>
		/// Filled as a side effect of GetWebAccessChecked.
		/// </summary>
		protected RelPatientPersonWeb existingPatientPersonWeb;

		public FormPatientWeb(PrmDataObject dataObjectParm): base(dataObjectParm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            _prmEmailUtility = new PrmEmailUtility();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// buttonAccept carries DialogResult.OK, so a click closes the dialog with OK unless its
		/// handler sets DialogResult back to None.
		/// </summary>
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
			this._checkBoxResponsiblePartyWebAccess = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textViewPassword)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Controls.Add(this._checkBoxResponsiblePartyWebAccess);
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
			this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(6);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(473, 269);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.Margin = new System.Windows.Forms.Padding(6);
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(473, 323);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// labelUserName
			// 
			this.labelUserName.Location = new System.Drawing.Point(10, 25);
			this.labelUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(100, 20);
			this.labelUserName.TabIndex = 0;
			this.labelUserName.Text = "User Name";
			this.labelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelPassword
			// 
			this.labelPassword.Location = new System.Drawing.Point(10, 70);
			this.labelPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(100, 20);
			this.labelPassword.TabIndex = 0;
			this.labelPassword.Text = "Password";
			this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textUserName
			// 
			this.textUserName.ColumnName = "UserName";
			this.textUserName.ControlContextKey = "UserName";
			this.textUserName.Label = this.labelUserName;
			this.textUserName.Location = new System.Drawing.Point(150, 25);
			this.textUserName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textUserName.Mask = null;
			this.textUserName.Name = "textUserName";
			this.textUserName.OnEnterValue = null;
			this.textUserName.ReadOnly = true;
			this.textUserName.Required = true;
			this.textUserName.SaveWhenModified = true;
			this.textUserName.Size = new System.Drawing.Size(290, 25);
			this.textUserName.TabIndex = 3;
			// 
			// textPassword
			// 
			this.textPassword.ColumnName = "Password";
			this.textPassword.ControlContextKey = "Password";
			this.textPassword.Enabled = false;
			this.textPassword.Label = this.labelPassword;
			this.textPassword.Location = new System.Drawing.Point(150, 82);
			this.textPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textPassword.Mask = null;
			this.textPassword.Name = "textPassword";
			this.textPassword.OnEnterValue = null;
			this.textPassword.PasswordChar = '*';
			this.textPassword.ReadOnly = true;
			this.textPassword.Required = true;
			this.textPassword.SaveWhenModified = true;
			this.textPassword.Size = new System.Drawing.Size(290, 23);
			this.textPassword.TabIndex = 3;
			this.textPassword.Visible = false;
			// 
			// textViewPassword
			// 
			this.textViewPassword.ColumnName = null;
			this.textViewPassword.ControlContextKey = null;
			this.textViewPassword.Label = this.labelPassword;
			this.textViewPassword.Location = new System.Drawing.Point(150, 70);
			this.textViewPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textViewPassword.Mask = null;
			this.textViewPassword.Name = "textViewPassword";
			this.textViewPassword.OnEnterValue = null;
			this.textViewPassword.PasswordChar = '*';
			this.textViewPassword.ReadOnly = true;
			this.textViewPassword.Required = true;
			this.textViewPassword.SaveWhenModified = true;
			this.textViewPassword.Size = new System.Drawing.Size(290, 30);
			this.textViewPassword.TabIndex = 3;
			// 
			// buttonReset
			// 
			this.buttonReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonReset.Image = null;
			this.buttonReset.Location = new System.Drawing.Point(149, 135);
			this.buttonReset.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(119, 26);
			this.buttonReset.TabIndex = 4;
			this.buttonReset.Text = "Reset Password";
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// buttonAccept
			// 
			this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonAccept.Image = null;
			this.buttonAccept.Location = new System.Drawing.Point(295, 228);
			this.buttonAccept.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonAccept.Name = "buttonAccept";
			this.buttonAccept.Size = new System.Drawing.Size(75, 27);
			this.buttonAccept.TabIndex = 4;
			this.buttonAccept.Text = "OK";
			this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Image = null;
			this.buttonCancel.Location = new System.Drawing.Point(384, 228);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 27);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonDelete
			// 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDelete.Image = null;
			this.buttonDelete.Location = new System.Drawing.Point(8, 228);
			this.buttonDelete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(94, 27);
			this.buttonDelete.TabIndex = 6;
			this.buttonDelete.Text = "Inactivate";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// prmCheckBoxLimitedTimePassword
			// 
			this.prmCheckBoxLimitedTimePassword.Actions = null;
			this.prmCheckBoxLimitedTimePassword.AutoSize = true;
			this.prmCheckBoxLimitedTimePassword.ColumnName = "LimitedTimePassword";
			this.prmCheckBoxLimitedTimePassword.ControlContextKey = "LimitedTimePassword";
			this.prmCheckBoxLimitedTimePassword.Enabled = false;
			this.prmCheckBoxLimitedTimePassword.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.prmCheckBoxLimitedTimePassword.Location = new System.Drawing.Point(149, 106);
			this.prmCheckBoxLimitedTimePassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.prmCheckBoxLimitedTimePassword.Name = "prmCheckBoxLimitedTimePassword";
			this.prmCheckBoxLimitedTimePassword.Size = new System.Drawing.Size(276, 21);
			this.prmCheckBoxLimitedTimePassword.TabIndex = 7;
			this.prmCheckBoxLimitedTimePassword.Text = "One time password (limited to one day)";
			this.prmCheckBoxLimitedTimePassword.UseVisualStyleBackColor = true;
			// 
			// _checkBoxResponsiblePartyWebAccess
			// 
			this._checkBoxResponsiblePartyWebAccess.Actions = null;
			this._checkBoxResponsiblePartyWebAccess.AutoSize = true;
			this._checkBoxResponsiblePartyWebAccess.ControlContextKey = "ResponsiblePartyWebAccess";
			this._checkBoxResponsiblePartyWebAccess.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._checkBoxResponsiblePartyWebAccess.Location = new System.Drawing.Point(149, 169);
			this._checkBoxResponsiblePartyWebAccess.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._checkBoxResponsiblePartyWebAccess.Name = "_checkBoxResponsiblePartyWebAccess";
			this._checkBoxResponsiblePartyWebAccess.Size = new System.Drawing.Size(242, 21);
			this._checkBoxResponsiblePartyWebAccess.TabIndex = 40;
			this._checkBoxResponsiblePartyWebAccess.Text = "Allow Web Access to Patient Data";
			this._checkBoxResponsiblePartyWebAccess.UseVisualStyleBackColor = false;
			this._checkBoxResponsiblePartyWebAccess.CheckedChanged += new System.EventHandler(this._checkBoxResponsiblePartyWebAccess_CheckedChanged);
			// 
			// FormPatientWeb
			// 
			this.AcceptButton = this.buttonAccept;
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(473, 323);
			this.Margin = new System.Windows.Forms.Padding(6);
			this.MinimumSize = new System.Drawing.Size(463, 238);
			this.Name = "FormPatientWeb";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textViewPassword)).EndInit();
			this.ResumeLayout(false);

		}

        protected override void LoadData()
        {
            SetCaption("Patient Web", "");

            // The cast assumes the data object wraps a PersonWeb; every later step reads or writes
            // this field.
            personWeb = (PersonWeb)DataObject.GO;
            // A default name is chosen only when no PersonWeb already has the person's full name
            // as its user name, trying Email1, then Email2, then first and last name joined by a
            // space.
            if (personWeb.UserName == null || personWeb.UserName == "")
            {
                using (ObjectContext ctx = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // With no user name yet, the one-time password option is offered.
                    prmCheckBoxLimitedTimePassword.Enabled = true;
                    PersonWebFactory personWebFactory = new PersonWebFactory(ctx);
                    IEntityObjectList<PersonWeb> personWebList = personWebFactory.Find("UserName = {0}", new object[] { personWeb.Person.FullName });
                    if (personWebList.Count == 0)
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

            // RequireNew is set by generatePassword, so a freshly generated account keeps the user
            // name editable.
            if (personWeb.RequireNew == true)
            {
                this.textUserName.ReadOnly = false;
            }

            if (personWeb.PatientWebAccess == true)
            {
                buttonDelete.Text = BUTTON_TEXT_INACTIVATE;
            }
            else
            {
                buttonDelete.Text = BUTTON_TEXT_ACTIVATE;
            }

            // With the check box shown, the password boxes are no longer required and the box
            // reflects whether an active self-relationship exists.
            if (!showAllowAccessToPatientDataButton)
            {
                _checkBoxResponsiblePartyWebAccess.Visible = false;
            }
            else
            {
                textViewPassword.Required = false;
                textPassword.Required = false;
                _checkBoxResponsiblePartyWebAccess.Visible = true;
                _checkBoxResponsiblePartyWebAccess.Checked = this.GetWebAccessChecked();
            }

            // A stored password means an existing account. A null password marks a create
            // operation, stamps the creation time and hides the toggle button.
            if (this.personWeb.Password != null)
            {
                SetCaption(IsReadOnly ? "View Patient Web Account" : "Modify Patient Web Account", this.personWeb.Person.Name);
                this.buttonDelete.Show();
            }
            else
            {
                SetCaption("New Patient Web Account", null);
                this.personWeb.CreatedDateTime = DateTime.Now;

                IsCreateAccountOperation = true;
                buttonDelete.Hide();
            }

            // Runs after the flags and defaults above are in place.
            base.LoadData();
        }

		/// <summary>
		/// Looks up the first relationship whose PersonUid and PatientUid both equal this person's
		/// uid. It returns true only when one exists and its Inactive value is False.
		/// </summary>
		protected bool GetWebAccessChecked()
		{	
			RelPatientPersonWebFactory relPatientPersonWebFactory = new RelPatientPersonWebFactory(this.ObjectContext);
            
            this.existingPatientPersonWeb = relPatientPersonWebFactory.FindFirst("PersonUid = {0} and PatientUid = {0}", new object[] { this.personWeb.PersonUid });

			return this.existingPatientPersonWeb != null && this.existingPatientPersonWeb.Inactive == RelPatientPersonWebBase.Inactives.False;
		}

		protected override void OnDoneLoadingFormData(object sender, EventArgs e)
		{
			// Only accounts without a stored password get a generated one here.
			if (personWeb.Password == null)
			{
				this.generatePassword();
			}
			base.OnDoneLoadingFormData (sender, e);
		}

		/// <summary>
		/// Encodes a password.
		/// </summary>
		/// <param name="password">Password for encoding.</param>
		/// <param name="passwordFormat">Format to encode (only supporting SHA1 right now.</param>
		/// <returns></returns>
		public string HashPasswordForStoringInConfigFile(string password,
		  string passwordFormat)
		{
			byte[] key;
			if (passwordFormat == "SHA1")
			{
				// Each char is cast to byte, keeping its low 8 bits, so characters above 255 lose
				// their high bits before hashing.
				char[] chars = password.ToCharArray();
				key = new byte[chars.Length];
				for (int i = 0; i < chars.Length; i++)
				{
					key[i] = (byte)chars[i];
				}
				System.Security.Cryptography.SHA1CryptoServiceProvider sha1 =
				  new System.Security.Cryptography.SHA1CryptoServiceProvider();
				byte[] hash = sha1.ComputeHash(key);
				// "X2" writes two uppercase hex digits per byte, so the 20-byte SHA1 hash becomes
				// a 40-character string.
				System.Text.StringBuilder hex = new System.Text.StringBuilder(hash.Length);
				for (int i = 0; i < hash.Length; i++)
					hex.Append(hash[i].ToString("X2"));
				return hex.ToString();
			}
			// Any format other than "SHA1" ends up here.
			throw new Exception("Unsupported Password Format");
		}

		/// <summary>
		/// Returns a value in 0..maxValue-1 by rejection sampling. For maxValue 8, 4294967295 % 8
		/// is 7, so limit is 4294967288; draws at or above it are retried, and the rest spread
		/// evenly over the 8 remainders.
		/// </summary>
		private static int NextSecureInt(System.Security.Cryptography.RandomNumberGenerator rng, int maxValue)
		{
			if (maxValue <= 0)
			{
				// A zero or negative bound yields 0 without drawing any bytes.
				return 0;
			}
			byte[] buffer = new byte[4];
			uint limit = uint.MaxValue - (uint.MaxValue % (uint)maxValue);
			uint value;
			do
			{
				rng.GetBytes(buffer);
				value = BitConverter.ToUInt32(buffer, 0);
			} while (value >= limit);
			return (int)(value % (uint)maxValue);
		}

		/// <summary>
		/// Builds a six-character password as letter, digit, digit, letter, digit, digit, then
		/// shows it in plain text and stores its SHA1 hex in the bound Password box.
		/// </summary>
		private void generatePassword()
		{			
			personWeb.RequireNew = true;

			StringBuilder builder = new StringBuilder("");
			using (System.Security.Cryptography.RandomNumberGenerator r = System.Security.Cryptography.RandomNumberGenerator.Create())
			{
				// The letter alphabet has 22 characters, so the bound passed is 21 and the index
				// ranges over 0..20.
				builder.Append("abcdefghkmnpqrstuvwxyz"[NextSecureInt(r, "abcdefghkmnpqrstuvwxyz".Length - 1)]);
				builder.Append("123456789"[NextSecureInt(r, "123456789".Length - 1)]);
				builder.Append("123456789"[NextSecureInt(r, "123456789".Length - 1)]);
				builder.Append("abcdefghkmnpqrstuvwxyz"[NextSecureInt(r, "abcdefghkmnpqrstuvwxyz".Length - 1)]);
				builder.Append("123456789"[NextSecureInt(r, "123456789".Length - 1)]);
				builder.Append("123456789"[NextSecureInt(r, "123456789".Length - 1)]);
			}
			string password = builder.ToString();
			textViewPassword.Text = password;
			// Clearing PasswordChar shows the new password in plain text.
			this.textViewPassword.PasswordChar = '\0';
			textPassword.Text = this.HashPasswordForStoringInConfigFile(password, "SHA1");
            // Marked modified so the hashed value is saved, since the box has SaveWhenModified
            // set.
            textPassword.Modified = true;
            textUserName.ReadOnly = false;
            ((PrmButton)this.AcceptButton).Enabled = true;
		}

		/// <summary>
		/// Only when the check box is visible is the relationship from this person to itself
		/// activated or disabled, ahead of the base save.
		/// </summary>
		protected override void SaveData()
		{
			if (_checkBoxResponsiblePartyWebAccess.Visible)
			{
                RelPatientPersonWebRepository repo = new RelPatientPersonWebRepository(this.personWeb.Context);
				if (_checkBoxResponsiblePartyWebAccess.Checked)
				{
					repo.CreateActivateRelationship(this.personWeb.PersonUid, this.personWeb.PersonUid);
				}
				else
				{
					repo.DisableRelationship(this.personWeb.PersonUid, this.personWeb.PersonUid, RelPatientPersonWebBase.Inactives.True);
				}
			}
			base.SaveData();
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			// This flag makes buttonAccept_Click skip the user name checks and the expiration
			// update.
			IsDeleteOperation = true;
			if (buttonDelete.Text == BUTTON_TEXT_INACTIVATE)
			{
				IsResetPasswordOperation = false;
				IsCreateAccountOperation = false;
				// Inactivating clears the create and reset flags, so no email is sent. In the
				// Activate branch those flags keep their values.
				_checkBoxResponsiblePartyWebAccess.Checked = false;
			}  
			else
			{
				_checkBoxResponsiblePartyWebAccess.Checked = true;
			}

			// acts as a toggle button
			personWeb.PatientWebAccess = !personWeb.PatientWebAccess;            
			
			textViewPassword.Required = false;
            ((PrmButton)AcceptButton).Enabled = true;
			// Runs the accept handler and the dialog's OK path at once, committing the toggled
			// access flag.
			AcceptButton.PerformClick();
		}

		/// <summary>
		/// Sets the reset flag before generating, so a later OK sends the reset email.
		/// </summary>
		private void buttonReset_Click(object sender, EventArgs e)
		{            
			prmCheckBoxLimitedTimePassword.Enabled = true;
            IsResetPasswordOperation = true;
			generatePassword();
		}

        /// <summary>
        /// Each failed check shows a message and sets DialogResult to None to keep the dialog open.
        /// Checks don't stop early, so several messages can appear in turn.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // Validate user name so there are no consecutive space characters.
            if (!IsDeleteOperation)
            {
                // Trim trailing/leading whitespaces
                textUserName.Text = textUserName.Text.Trim();

                // After Trim, a double space can't sit at index 0, so > 0 catches any inner run.
                if (textUserName.Text.IndexOf("  ") > 0)
                {
                    MessageBox.Show(ParentForm, "UserNames with consecutive space characters not allowed.", "UserName Error");
                    this.DialogResult = DialogResult.None;
                }
                
                if (textUserName.Text.Length < 5)
                {
                    MessageBox.Show(ParentForm, "UserName must be 5 or more characters in length.", "UserName Error");
                    this.DialogResult = DialogResult.None;
                }

                // Validate user name against dup user name.
                using (ObjectContext ctx = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    PersonWebFactory personWebFactory = new PersonWebFactory(ctx);
                    // Another person already holding the same name counts as taken; this person's
                    // own record is excluded.
                    IEntityObjectList<PersonWeb> personWebList = personWebFactory.Find("PersonUid != {0} and UserName = {1}", new object[] { this.personWeb.PersonUid, this.textUserName.Text });
                    if (personWebList.Count > 0)
                    {
                        MessageBox.Show(ParentForm, "UserName already taken.  Choose another UserName for this patient.", "UserName Error");
                        this.DialogResult = DialogResult.None;
                    }
                }

                if (prmCheckBoxLimitedTimePassword.Checked == true)
                {
                    // Two days ahead minus one millisecond, cut to midnight. At 10:00 on day D
                    // this gives midnight of day D+2, while at exactly midnight of D it gives
                    // midnight of D+1.
                    personWeb.ExpirationDate = (NeoDate)Convert.ToDateTime(DateTime.Now.AddDays(2).AddMilliseconds(-1).ToShortDateString());
                }
                else
                {
                    personWeb.SetProperty("ExpirationDate", null);
                }
            }

            // Validation failures leave DialogResult at None, so no email goes out for them.
            if (DialogResult == DialogResult.OK)
            {
                SendPatientEmail();
            }
        }

        /// <summary>
        /// Creation takes priority, so at most one notification is sent per accept.
        /// </summary>
        private void SendPatientEmail()
        {
            if(IsCreateAccountOperation)
            {
                _prmEmailUtility.SendPatientPortalAccountNotification(personWeb.PersonUid, PatientPortalEmailNotificationEnum.PatientPortalAccountCreation);
                return;
            }

			if(IsResetPasswordOperation)
			{
                _prmEmailUtility.SendPatientPortalAccountNotification(personWeb.PersonUid, PatientPortalEmailNotificationEnum.PatientPortalPasswordReset);
            }
        }

		/// <summary>
		/// Any change to the check box re-enables OK so it can be saved.
		/// </summary>
		private void _checkBoxResponsiblePartyWebAccess_CheckedChanged(object sender, EventArgs e)
		{
			this.buttonAccept.Enabled = true;
		}
	}
}
