/*
 * Edits a person's web login, held in the PersonWeb object behind the form. LoadData proposes a
 * user name for an account without one and sets the captions and the Activate/Inactivate button.
 * OnDoneLoadingFormData then generates a password when none is stored. generatePassword builds six
 * random characters, shows them in plain text, and puts their SHA1 hex hash in the hidden Password
 * field and on PersonWeb. On OK, buttonAccept_Click checks the user name and sets the expiry. The
 * Inactivate button toggles access and reuses the OK path with IsDeleteOperation set, so those
 * checks are skipped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security.Cryptography;

using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    public class FormUserPRMWeb : PrmDOForm
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPassword;
        /// <summary>
        /// Has no ColumnName, so it only displays the generated plain text; textPassword is the
        /// bound box that carries the hash.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textViewPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonDelete;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonReset;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonAccept;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCancel;
        /// <summary>
        /// Assigned from DataObject.GO in LoadData; every later handler reads it, so none may run
        /// before LoadData.
        /// </summary>
        private PersonWeb personWeb = null;
        /// <summary>
        /// Set only by buttonDelete_Click and never reset, so after an activate/inactivate every OK
        /// click on this form skips validation.
        /// </summary>
        private bool IsDeleteOperation = false;
        private PrmCheckBox prmCheckBoxLimitedTimePassword;
        private System.ComponentModel.IContainer components;

        public FormUserPRMWeb(PrmDataObject dataObjectParm)
            : base(dataObjectParm)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(443, 224);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(443, 276);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // labelUserName
            // 
            this.labelUserName.Location = new System.Drawing.Point(10, 23);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(96, 19);
            this.labelUserName.TabIndex = 0;
            this.labelUserName.Text = "User Name";
            this.labelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(10, 65);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(96, 18);
            this.labelPassword.TabIndex = 0;
            this.labelPassword.Text = "Password";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textUserName
            // 
            this.textUserName.ColumnName = "UserName";
            this.textUserName.ControlContextKey = "UserName";
            this.textUserName.Label = this.labelUserName;
            this.textUserName.Location = new System.Drawing.Point(144, 23);
            this.textUserName.Mask = null;
            this.textUserName.Name = "textUserName";
            this.textUserName.OnEnterValue = null;
            this.textUserName.ReadOnly = true;
            this.textUserName.Required = true;
            this.textUserName.SaveWhenModified = true;
            this.textUserName.Size = new System.Drawing.Size(278, 28);
            this.textUserName.TabIndex = 3;
            // 
            // textPassword
            // 
            this.textPassword.ColumnName = "Password";
            this.textPassword.ControlContextKey = "Password";
            this.textPassword.Enabled = false;
            this.textPassword.Label = this.labelPassword;
            this.textPassword.Location = new System.Drawing.Point(144, 76);
            this.textPassword.Mask = null;
            this.textPassword.Name = "textPassword";
            this.textPassword.OnEnterValue = null;
            this.textPassword.PasswordChar = '*';
            this.textPassword.ReadOnly = true;
            this.textPassword.Required = true;
            this.textPassword.SaveWhenModified = true;
            this.textPassword.Size = new System.Drawing.Size(278, 28);
            this.textPassword.TabIndex = 3;
            this.textPassword.Visible = false;
            // 
            // textViewPassword
            // 
            this.textViewPassword.ColumnName = null;
            this.textViewPassword.ControlContextKey = null;
            this.textViewPassword.Label = this.labelPassword;
            this.textViewPassword.Location = new System.Drawing.Point(144, 65);
            this.textViewPassword.Mask = null;
            this.textViewPassword.Name = "textViewPassword";
            this.textViewPassword.OnEnterValue = null;
            this.textViewPassword.PasswordChar = '*';
            this.textViewPassword.ReadOnly = true;
            this.textViewPassword.Required = true;
            this.textViewPassword.SaveWhenModified = true;
            this.textViewPassword.Size = new System.Drawing.Size(278, 27);
            this.textViewPassword.TabIndex = 3;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(139, 146);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(114, 25);
            this.buttonReset.TabIndex = 4;
            this.buttonReset.Text = "Reset Password";
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAccept.Location = new System.Drawing.Point(248, 192);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(90, 25);
            this.buttonAccept.TabIndex = 4;
            this.buttonAccept.Text = "OK";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(345, 192);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 25);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(8, 192);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 25);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = "Inactivate";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // prmCheckBoxLimitedTimePassword
            // 
            this.prmCheckBoxLimitedTimePassword.AutoSize = true;
            this.prmCheckBoxLimitedTimePassword.ColumnName = "LimitedTimePassword";
            this.prmCheckBoxLimitedTimePassword.ControlContextKey = "LimitedTimePassword";
            this.prmCheckBoxLimitedTimePassword.Enabled = false;
            this.prmCheckBoxLimitedTimePassword.Location = new System.Drawing.Point(143, 98);
            this.prmCheckBoxLimitedTimePassword.Name = "prmCheckBoxLimitedTimePassword";
            this.prmCheckBoxLimitedTimePassword.Size = new System.Drawing.Size(279, 22);
            this.prmCheckBoxLimitedTimePassword.TabIndex = 8;
            this.prmCheckBoxLimitedTimePassword.Text = "One time password (limited to one day)";
            this.prmCheckBoxLimitedTimePassword.UseVisualStyleBackColor = true;
            // 
            // FormUserPRMWeb
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(443, 276);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(449, 231);
            this.Name = "FormUserPRMWeb";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textViewPassword)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        protected override void LoadData()
        {
            SetCaption("User Web", "");
            personWeb = (PersonWeb)DataObject.GO;
            // Only an account with a null or empty user name gets a proposed one; an existing name
            // is kept.
            if (personWeb.UserName == null  || personWeb.UserName == "")
            {
                using (ObjectContext objectCon = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    prmCheckBoxLimitedTimePassword.Enabled = true;
                    PersonWebFactory personFact = new PersonWebFactory(objectCon);
                    // Looks for accounts whose user name equals the person's FullName. The default
                    // "First Last" (e.g. "Ann" and "Lee" give "Ann Lee") is set only if none match
                    // and both names are non-null.
                    IEntityObjectList<PersonWeb> matchData = personFact.Find("UserName = {0}", new object[] {personWeb.Person.FullName}) ;
                    if (matchData.Count == 0 && personWeb.Person.FirstName != null && personWeb.Person.LastName!= null)
                    {
                       personWeb.UserName = personWeb.Person.FirstName + " "+ personWeb.Person.LastName;
                    }
                    
                }
            }
            // RequireNew is also set by generatePassword, so a freshly generated password unlocks
            // the user name box too.
            if (personWeb.RequireNew)
            {
                textUserName.ReadOnly = false;
            }
            if (personWeb.UserPRMWebAccess)
            {
                buttonDelete.Text = "Inactivate";
            }
            else
            {
                buttonDelete.Text = "Activate";
            }
            // A stored password on an editable form means an existing account, so the
            // Activate/Inactivate button is offered; otherwise the form is treated as a new
            // account and the button is hidden.
            if (personWeb.Password != null && !IsReadOnly)
            {
                SetCaption(IsReadOnly?"View User Web Account":"Modify User Web Account", personWeb.Person.Name);
                buttonDelete.Show();
            }
            else
            {
                SetCaption("New User Web Account", null);
                buttonDelete.Hide();
            }
            base.LoadData();
        }

        /// <summary>
        /// This ensures that we have an initial Password assigned 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnDoneLoadingFormData(object sender, EventArgs e)
        {
            // A stored password is left untouched; only a record without one gets a generated
            // password here.
            if (personWeb.Password == null)
            {
                generatePassword();
            }
            base.OnDoneLoadingFormData(sender, e);
        }

        public string HashPasswordForStoringInConfigFile(string password, string passwordFormat)
        {
            if (passwordFormat == "SHA1")
            {
                // Each char is cast to a byte, keeping only its low 8 bits, so "abc" becomes three
                // bytes; for the ASCII passwords built here this matches ASCII encoding.
                char[] pass = password.ToCharArray();
                byte[] passwordBytes = new byte[pass.Length];
                for (int iX = 0; iX < pass.Length; iX++)
                    passwordBytes[iX] = (byte)pass[iX];

                System.Security.Cryptography.SHA1 hash = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                byte[] hashBytes = hash.ComputeHash(passwordBytes);

                StringBuilder hashString = new StringBuilder(hashBytes.Length);
                // "X2" writes two uppercase hex digits per byte, so the 20-byte SHA1 digest
                // becomes a 40-character string.
                for (int iX = 0; iX < hashBytes.Length; iX++)
                    hashString.Append(hashBytes[iX].ToString("X2"));

                return hashString.ToString();
            }

            // Any format other than exactly "SHA1" reaches this throw.
            throw new Exception("Unsupported Password Format");
        }

        /// <summary>
        /// Picks one character of the given set using a cryptographic random source
        /// </summary>
        private static char PickRandomCharacter(string source)
        {
            byte[] buffer = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }
            // Four random bytes become an unsigned int reduced modulo the set length. For example,
            // 100 with the nine digits gives 100 % 9 = 1, which picks '2'.
            return source[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)source.Length)];
        }

        /// <summary>
        /// Randomly generates a password
        /// </summary>
        private void generatePassword()
        {
            // Marks the account as needing a new password, which also makes LoadData unlock the
            // user name next time.
            personWeb.RequireNew = true;
			StringBuilder stb = new StringBuilder("");
			String characters = "abcdefghkmnpqrstuvwxyz"; // Note: no letter L or number '1' or number '0'
			String numbers = "123456789";					// Note: no '0' because of 0 (zero) and letter o will look like the same password
			// Pattern is letter, digit, digit, letter, digit, digit (e.g. "k47p29"). That gives 22
			// × 22 × 9⁴ = 3,175,524 possible passwords.
			stb.Append(PickRandomCharacter(characters));
			stb.Append(PickRandomCharacter(numbers));
			stb.Append(PickRandomCharacter(numbers));
			stb.Append(PickRandomCharacter(characters));
			stb.Append(PickRandomCharacter(numbers));
			stb.Append(PickRandomCharacter(numbers));
            string originalPassword = stb.ToString();
            textViewPassword.Text = originalPassword;
            // '\0' turns off masking so the operator can read the new password and pass it on.
            this.textViewPassword.PasswordChar = '\0';
            textPassword.Text = HashPasswordForStoringInConfigFile(originalPassword, "SHA1");
            // Marked modified to go with SaveWhenModified, set on this box in the designer.
            textPassword.Modified = true;
            textUserName.ReadOnly = false;
            ((PrmButton)this.AcceptButton).Enabled = true;
            // PersonWeb receives the hash, never the plain text.
            personWeb.Password = textPassword.Text;
        }

        /// <summary>
        /// Sets the IsDeleteOperation to true and toggles the web access of the person
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            IsDeleteOperation = true;
            // Each click flips access, and LoadData shows the matching label the next time the
            // form loads.
            personWeb.UserPRMWebAccess = !personWeb.UserPRMWebAccess;
            textViewPassword.Required = false;
            ((PrmButton)this.AcceptButton).Enabled = true;
            // Runs the OK path, which closes with DialogResult.OK while IsDeleteOperation makes
            // buttonAccept_Click skip its checks.
            AcceptButton.PerformClick();
        }
        private void buttonReset_Click(object sender, System.EventArgs e)
        {
            // The one-time option can only be chosen after a password has been generated, here or
            // for a new account in LoadData.
            prmCheckBoxLimitedTimePassword.Enabled = true;
            generatePassword();
        }

        private void buttonAccept_Click(object sender, System.EventArgs e)
        {
            if (!IsDeleteOperation)
            {
                textUserName.Text = textUserName.Text.Trim();

                // Each failing check shows its message and sets DialogResult.None to keep the
                // dialog open, but later checks still run, so several messages can appear in turn.
                if (textUserName.Text.IndexOf("  ") > 0)
                {
                    MessageBox.Show(ParentForm, "UserNames with consecutive space characters not allowed.", "UserName Error");
                    DialogResult = DialogResult.None;  
                }

                if (textUserName.Text.Length < 5)
                {
                    MessageBox.Show(ParentForm, "UserName must be 5 or more characters in length.", "UserName Error");
                    DialogResult = DialogResult.None;
                }
                //  Make sure UserName doesn't already exist
                using (ObjectContext objectCon = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    PersonWebFactory personFact = new PersonWebFactory(objectCon);
                    // Excluding the person's own PersonUid lets an unchanged name pass while
                    // catching any other account with the same name.
                    IEntityObjectList<PersonWeb> matchData = personFact.Find("PersonUid != {0} and UserName = {1}", new object[] { personWeb.PersonUid, textUserName.Text });
                    if (matchData.Count > 0)
                    {
                        MessageBox.Show(ParentForm, "UserName already taken.  Choose another UserName for this user.", "UserName Error");
                        DialogResult = DialogResult.None;
                    }
                }
                if (prmCheckBoxLimitedTimePassword.Checked)
                {
                    personWeb.LimitedTimePassword = true;
                    // For a click at 10:00 on day D, adding two days and subtracting 1 ms gives
                    // 09:59:59.999 on D+2. The short date string drops the time, so the expiry
                    // becomes midnight at the start of D+2.
                    personWeb.ExpirationDate = (NeoDate)Convert.ToDateTime(DateTime.Now.AddDays(2).AddMilliseconds(-1).ToShortDateString());
                }
                else
                {
                    personWeb.LimitedTimePassword = false;
                    // Clears the expiry through SetProperty with null rather than through the
                    // typed property.
                    personWeb.SetProperty("ExpirationDate", null);
                }
         

            }
            
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Set before base.OnClosing, the same way as in the survey preview form.
            AutoFireLoadSave = false;
            base.OnClosing(e);

        }  // End OnClosing

	}
}
