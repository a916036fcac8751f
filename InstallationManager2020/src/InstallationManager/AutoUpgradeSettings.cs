/*
 * A dialog for editing four settings held by the ApplicationSettings object passed to its
 * constructor: the e-mail recipient, the hotfix version, the download folder and the client
 * install path. OnLoad copies the stored values into the text boxes, and any later edit enables
 * Save. Save writes all four back before closing, while Cancel closes without writing. Three of
 * the boxes start read-only and become editable only after a double-click.
 */
using DatabaseCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace InstallationManager
{
	public class AutoUpgradeSettings : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.TextBox textBoxEmail;
		private System.Windows.Forms.Label labelHotfix;
		private System.Windows.Forms.TextBox textBoxHotfix;
		private System.Windows.Forms.Label labelFolder;
		private System.Windows.Forms.TextBox textBoxFolder;
		private System.Windows.Forms.TextBox textBoxClientPath;
		private System.Windows.Forms.Label labelClientPath;

		private ApplicationSettings apps { get; set; }

		public AutoUpgradeSettings(ApplicationSettings _apps)
		{
			apps = _apps;
			InitializeComponent();

			using (Stream src = ApplicationSettings.GetProductResource("ProductIcon.ico"))
			{
				this.Icon = new Icon(src);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			textBoxEmail.Text = apps.GetSettingByKey("EmailTo");
			textBoxHotfix.Text = apps.GetSettingByKey("HotfixVersion");
			textBoxFolder.Text = apps.GetSettingByKey("DownloadFolder");
			textBoxClientPath.Text = apps.GetSettingByKey("ClientInstallPath");

			// Filling the boxes above raises their TextChanged handlers, which enable Save, so it
			// is switched off again here; only an edit made after loading turns it back on.
			buttonSave.Enabled = false;
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			// All four keys are written whether or not they changed, and the dialog then closes
			// without checking the values.
			apps.SetSettingByKey("EmailTo", textBoxEmail.Text);
			apps.SetSettingByKey("HotfixVersion", textBoxHotfix.Text);
			apps.SetSettingByKey("DownloadFolder", textBoxFolder.Text);
			apps.SetSettingByKey("ClientInstallPath", textBoxClientPath.Text);

			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void textBoxEmail_TextChanged(object sender, EventArgs e)
		{
			buttonSave.Enabled = true;
		}

		private void textBoxHotfix_TextChanged(object sender, EventArgs e)
		{
			buttonSave.Enabled = true;
		}

		private void textBoxFolder_TextChanged(object sender, EventArgs e)
		{
			buttonSave.Enabled = true;
		}

		private void textBoxClientPath_TextChanged(object sender, EventArgs e)
		{
			buttonSave.Enabled = true;
		}

		private void textBoxHotfix_DoubleClick(object sender, EventArgs e)
		{
			// The box is created read-only; a double-click unlocks it for the rest of the dialog's
			// life, and editing it then enables Save through its TextChanged handler.
			textBoxHotfix.ReadOnly = false;
		}

		private void textBoxFolder_DoubleClick(object sender, EventArgs e)
		{
			textBoxFolder.ReadOnly = false;
		}

		private void textBoxClientPath_DoubleClick(object sender, EventArgs e)
		{
			textBoxClientPath.ReadOnly = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.labelEmail = new System.Windows.Forms.Label();
			this.textBoxEmail = new System.Windows.Forms.TextBox();
			this.labelHotfix = new System.Windows.Forms.Label();
			this.textBoxHotfix = new System.Windows.Forms.TextBox();
			this.labelFolder = new System.Windows.Forms.Label();
			this.textBoxFolder = new System.Windows.Forms.TextBox();
			this.textBoxClientPath = new System.Windows.Forms.TextBox();
			this.labelClientPath = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(485, 152);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Enabled = false;
			this.buttonSave.Location = new System.Drawing.Point(404, 152);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 2;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// labelEmail
			// 
			this.labelEmail.AutoSize = true;
			this.labelEmail.Location = new System.Drawing.Point(12, 12);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = new System.Drawing.Size(76, 13);
			this.labelEmail.TabIndex = 3;
			this.labelEmail.Text = "Send Email To";
			// 
			// textBoxEmail
			// 
			this.textBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxEmail.Location = new System.Drawing.Point(121, 12);
			this.textBoxEmail.Name = "textBoxEmail";
			this.textBoxEmail.Size = new System.Drawing.Size(439, 20);
			this.textBoxEmail.TabIndex = 4;
			this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
			// 
			// labelHotfix
			// 
			this.labelHotfix.AutoSize = true;
			this.labelHotfix.Location = new System.Drawing.Point(12, 47);
			this.labelHotfix.Name = "labelHotfix";
			this.labelHotfix.Size = new System.Drawing.Size(72, 13);
			this.labelHotfix.TabIndex = 5;
			this.labelHotfix.Text = "Hotfix Version";
			// 
			// textBoxHotfix
			// 
			this.textBoxHotfix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxHotfix.Location = new System.Drawing.Point(121, 47);
			this.textBoxHotfix.Name = "textBoxHotfix";
			this.textBoxHotfix.ReadOnly = true;
			this.textBoxHotfix.Size = new System.Drawing.Size(439, 20);
			this.textBoxHotfix.TabIndex = 6;
			this.textBoxHotfix.TextChanged += new System.EventHandler(this.textBoxHotfix_TextChanged);
			this.textBoxHotfix.DoubleClick += new System.EventHandler(this.textBoxHotfix_DoubleClick);
			// 
			// labelFolder
			// 
			this.labelFolder.AutoSize = true;
			this.labelFolder.Location = new System.Drawing.Point(12, 85);
			this.labelFolder.Name = "labelFolder";
			this.labelFolder.Size = new System.Drawing.Size(87, 13);
			this.labelFolder.TabIndex = 7;
			this.labelFolder.Text = "Download Folder";
			// 
			// textBoxFolder
			// 
			this.textBoxFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxFolder.Location = new System.Drawing.Point(121, 82);
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.ReadOnly = true;
			this.textBoxFolder.Size = new System.Drawing.Size(439, 20);
			this.textBoxFolder.TabIndex = 8;
			this.textBoxFolder.TextChanged += new System.EventHandler(this.textBoxFolder_TextChanged);
			this.textBoxFolder.DoubleClick += new System.EventHandler(this.textBoxFolder_DoubleClick);
			// 
			// textBoxClientPath
			// 
			this.textBoxClientPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxClientPath.Location = new System.Drawing.Point(121, 117);
			this.textBoxClientPath.Name = "textBoxClientPath";
			this.textBoxClientPath.ReadOnly = true;
			this.textBoxClientPath.Size = new System.Drawing.Size(439, 20);
			this.textBoxClientPath.TabIndex = 10;
			this.textBoxClientPath.TextChanged += new System.EventHandler(this.textBoxClientPath_TextChanged);
			this.textBoxClientPath.DoubleClick += new System.EventHandler(this.textBoxClientPath_DoubleClick);
			// 
			// labelClientPath
			// 
			this.labelClientPath.AutoSize = true;
			this.labelClientPath.Location = new System.Drawing.Point(12, 117);
			this.labelClientPath.Name = "labelClientPath";
			this.labelClientPath.Size = new System.Drawing.Size(86, 26);
			this.labelClientPath.TabIndex = 9;
			this.labelClientPath.Text = "Client Installation\r\nPath";
			// 
			// AutoUpgradeSettings
			// 
			this.AcceptButton = this.buttonSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(572, 185);
			this.Controls.Add(this.textBoxClientPath);
			this.Controls.Add(this.labelClientPath);
			this.Controls.Add(this.textBoxFolder);
			this.Controls.Add(this.labelFolder);
			this.Controls.Add(this.textBoxHotfix);
			this.Controls.Add(this.labelHotfix);
			this.Controls.Add(this.textBoxEmail);
			this.Controls.Add(this.labelEmail);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonCancel);
			this.MinimumSize = new System.Drawing.Size(588, 224);
			this.Name = "AutoUpgradeSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AutoUpgrade Settings";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
