/*
 * Builds a fixed-size offline activation dialog in code and asks the client for a challenge code
 * while it is being constructed. LCReturnCode and ErrorMessage first hold the outcome of that
 * request. Pressing Activate replaces them with the outcome of the key activation, while Cancel
 * leaves them as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obvaza.SonicLicense
{
	/// <summary>
	/// Offline activation, shown when the licence server can't be reached: displays the challenge code
	/// to pass on to the vendor and activates with the licence key given back. OK closes the dialog
	/// after one activation attempt; the caller reads LCReturnCode and ErrorMessage.
	/// </summary>
	public class LicenseKeyEntry : Form
	{
		private readonly LicenseClientFacade _client;
		private readonly TextBox _licenseKey = new TextBox();

		public LicenseKeyEntry(LicenseClientFacade client)
		{
			_client = client;
			LicenseClientFacade.LCReturnCode rc;
			string errorMsg;
			string challengeCode = client.GetChallengeCode(out rc, out errorMsg);
			// Stored at once, so a caller whose user cancels can still tell whether the challenge
			// code was obtained.
			LCReturnCode = rc;
			ErrorMessage = errorMsg;
			Text = "Offline Activation";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(360, 160);
			Controls.Add(new Label { Text = "The activation server is not available. Challenge code:", Location = new Point(12, 12), AutoSize = true });
			TextBox challenge = new TextBox { ReadOnly = true, Text = challengeCode };
			challenge.SetBounds(12, 32, 336, 20);
			Controls.Add(challenge);
			Controls.Add(new Label { Text = "License key:", Location = new Point(12, 64), AutoSize = true });
			_licenseKey.SetBounds(12, 84, 336, 20);
			Controls.Add(_licenseKey);
			Button ok = new Button { Text = "Activate", Location = new Point(192, 122) };
			Button cancel = new Button { Text = "Cancel", Location = new Point(273, 122), DialogResult = DialogResult.Cancel };
			ok.Click += OnActivate;
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public bool ShowDebugErrors { get; set; }

		public string ErrorMessage { get; private set; }

		public LicenseClientFacade.LCReturnCode LCReturnCode { get; private set; }

		private void OnActivate(object sender, EventArgs e)
		{
			LicenseClientFacade.LCReturnCode rc;
			string errorMsg;
			// Surrounding whitespace is trimmed from the entered key before authorizing.
			_client.AuthorizeInstanceWithLicenseKeyRaw(_licenseKey.Text.Trim(), out rc, out errorMsg);
			LCReturnCode = rc;
			ErrorMessage = errorMsg;
			// The client's last exception appears only when ShowDebugErrors is on and the client
			// is still unauthorized afterwards.
			if (ShowDebugErrors && !_client.Authorized)
				MessageBox.Show(this, _client.GetLastException(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			// This closes the modal dialog even after a failed activation, so callers must check
			// LCReturnCode rather than rely on DialogResult.OK.
			DialogResult = DialogResult.OK;
		}
	}
}
