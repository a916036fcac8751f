/*
 * Builds a fixed-size activation dialog in code, filled in with the client's current product code.
 * Until Activate is pressed, LCReturnCode is LC_ACTIVATE_FAILED and ErrorMessage is empty, so a
 * cancelled dialog reads as a failed activation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obvaza.SonicLicense
{
	/// <summary>
	/// Asks for the product code and activates it through the licence client. OK closes the dialog after
	/// one activation attempt, whatever its outcome; the caller reads LCReturnCode and ErrorMessage.
	/// </summary>
	public class ProductCodeEntry : Form
	{
		private readonly LicenseClientFacade _client;
		private readonly TextBox _productCode = new TextBox();

		public ProductCodeEntry(LicenseClientFacade client)
		{
			_client = client;
			LCReturnCode = LicenseClientFacade.LCReturnCode.LC_ACTIVATE_FAILED;
			ErrorMessage = string.Empty;
			Text = "Product Activation";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(360, 110);
			Controls.Add(new Label { Text = "Product code:", Location = new Point(12, 15), AutoSize = true });
			_productCode.SetBounds(12, 35, 336, 20);
			// Filled in beforehand so an existing code can be confirmed with Enter, because
			// Activate is the accept button.
			_productCode.Text = client.ProductCode;
			Controls.Add(_productCode);
			Button ok = new Button { Text = "Activate", Location = new Point(192, 72) };
			Button cancel = new Button { Text = "Cancel", Location = new Point(273, 72), DialogResult = DialogResult.Cancel };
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
			// The trimmed text is written back to the client before authorizing, so the client
			// keeps the new code even if activation then fails.
			_client.ProductCode = _productCode.Text.Trim();
			_client.AuthorizeInstanceRaw(out rc, out errorMsg);
			LCReturnCode = rc;
			ErrorMessage = errorMsg;
			if (ShowDebugErrors && !_client.Authorized)
				MessageBox.Show(this, _client.GetLastException(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Closes the dialog whatever the outcome, and the result stays in LCReturnCode and
			// ErrorMessage.
			DialogResult = DialogResult.OK;
		}
	}
}
