/*
 * Collects a new password twice, checks that it is non-empty, matches its confirmation and differs
 * from the current password in Credentials, then calls DirectoryPassword.Change with the domain,
 * user name and old password taken from Credentials. Only when that call returns true without
 * throwing does the OK handler write the new password into Credentials, clear ForceChangePassword
 * and close with DialogResult.OK. Every failed check or failed change shows a warning and leaves
 * the dialog open for another try. Credentials must be set before OK is clicked, because the
 * handler reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms
{
    /// <summary>
    /// Asks for a new password (twice) for the directory account in Credentials and changes it there;
    /// on OK Credentials holds the new password for the logon that follows.
    /// </summary>
    public class ChangePassword : Form
    {
        private readonly TextBox textNewPassword = new TextBox();
        private readonly TextBox textConfirmPassword = new TextBox();

        public UserCredentials Credentials { get; set; }

        public ChangePassword()
        {
            Text = "Change Password";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 130);

            Controls.Add(new Label { Text = "New password:", Location = new Point(12, 18), AutoSize = true });
            Controls.Add(new Label { Text = "Confirm password:", Location = new Point(12, 50), AutoSize = true });
            textNewPassword.SetBounds(130, 15, 175, 20);
            textConfirmPassword.SetBounds(130, 47, 175, 20);
            textNewPassword.UseSystemPasswordChar = textConfirmPassword.UseSystemPasswordChar = true;
            Controls.Add(textNewPassword);
            Controls.Add(textConfirmPassword);

            Button buttonOK = new Button { Text = "OK", Location = new Point(149, 92), Size = new Size(75, 23) };
            // Cancel closes through its DialogResult alone. OK has no DialogResult of its own, so
            // the form stays open until buttonOK_Click sets one after a successful change.
            Button buttonCancel = new Button { Text = "Cancel", Location = new Point(230, 92), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            buttonOK.Click += buttonOK_Click;
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string newPassword = textNewPassword.Text;
            // An empty entry is refused with the same mismatch message, so a blank password never
            // reaches the directory call.
            if (newPassword.Length == 0 || newPassword != textConfirmPassword.Text)
            {
                MessageBox.Show(this, "The new password and its confirmation must match.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This is ordinal string equality, so a new password that differs from the old one
            // only in letter case is accepted here.
            if (newPassword == Credentials.Password)
            {
                MessageBox.Show(this, "The new password must differ from the old one.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // A false result and an exception both end in a warning and a return. In either
                // case Credentials keeps the old password.
                if (!DirectoryPassword.Change(Credentials.Domain, Credentials.UserName, Credentials.Password, newPassword))
                {
                    MessageBox.Show(this, "The password was not changed.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "The password was not changed: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Credentials is updated only after the change succeeded, so the logon that follows
            // uses the password the directory now holds.
            Credentials.Password = newPassword;
            Credentials.ForceChangePassword = false;
            DialogResult = DialogResult.OK;
        }
    }
}
