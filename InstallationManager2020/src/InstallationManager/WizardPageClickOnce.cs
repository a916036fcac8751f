/*
 * Wizard page that collects where the client deployment manifest lives and three install options,
 * and stores them as settings. OnLoad fills the path and override URL from earlier settings and
 * shows the advanced options only in advanced mode. ValidatePage writes every value back before
 * checking the path, so the settings change even when the page refuses to advance. The browse
 * button only fills the path box, and ValidatePage then checks that the file exists and whether it
 * starts with a double backslash.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace InstallationManager
{
	public class WizardPageClickOnce : Wizard.WizardPage
    {
    /////////////////////////////////////////////////////////////////////////
	#region Windows Form Designer generated code
    /////////////////////////////////////////////////////////////////////////

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelUNCPath;
		private System.Windows.Forms.TextBox TextBoxUNCPath;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.CheckBox CheckBoxSingleInstance;
		private System.Windows.Forms.GroupBox GroupBoxAdvanced;
		private System.Windows.Forms.TextBox TextBoxURL;
		private System.Windows.Forms.Label labelURL;
		private System.Windows.Forms.CheckBox CheckBoxLocalInstall;
		private System.Windows.Forms.CheckBox CheckBoxForceUpdate;

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelUNCPath = new System.Windows.Forms.Label();
            this.TextBoxUNCPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.CheckBoxSingleInstance = new System.Windows.Forms.CheckBox();
            this.GroupBoxAdvanced = new System.Windows.Forms.GroupBox();
            this.CheckBoxForceUpdate = new System.Windows.Forms.CheckBox();
            this.CheckBoxLocalInstall = new System.Windows.Forms.CheckBox();
            this.TextBoxURL = new System.Windows.Forms.TextBox();
            this.labelURL = new System.Windows.Forms.Label();
            this.GroupBoxAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelUNCPath
            // 
            this.labelUNCPath.AutoSize = true;
            this.labelUNCPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUNCPath.Location = new System.Drawing.Point(19, 16);
            this.labelUNCPath.Name = "labelUNCPath";
            this.labelUNCPath.Size = new System.Drawing.Size(332, 20);
            this.labelUNCPath.TabIndex = 24;
            this.labelUNCPath.Text = "UNC Path for Client application manifest";
            // 
            // TextBoxUNCPath
            // 
            this.TextBoxUNCPath.Location = new System.Drawing.Point(23, 50);
            this.TextBoxUNCPath.Name = "TextBoxUNCPath";
            this.TextBoxUNCPath.Size = new System.Drawing.Size(622, 21);
            this.TextBoxUNCPath.TabIndex = 25;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(662, 47);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(28, 27);
            this.btnBrowse.TabIndex = 26;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // CheckBoxSingleInstance
            // 
            this.CheckBoxSingleInstance.AutoSize = true;
            this.CheckBoxSingleInstance.Checked = true;
            this.CheckBoxSingleInstance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxSingleInstance.Location = new System.Drawing.Point(7, 76);
            this.CheckBoxSingleInstance.Name = "CheckBoxSingleInstance";
            this.CheckBoxSingleInstance.Size = new System.Drawing.Size(415, 19);
            this.CheckBoxSingleInstance.TabIndex = 27;
            this.CheckBoxSingleInstance.Text = "Client install is version independent - uncheck for version specific install.";
            this.CheckBoxSingleInstance.UseVisualStyleBackColor = true;
            // 
            // GroupBoxAdvanced
            // 
            this.GroupBoxAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.GroupBoxAdvanced.Controls.Add(this.CheckBoxForceUpdate);
            this.GroupBoxAdvanced.Controls.Add(this.CheckBoxLocalInstall);
            this.GroupBoxAdvanced.Controls.Add(this.TextBoxURL);
            this.GroupBoxAdvanced.Controls.Add(this.labelURL);
            this.GroupBoxAdvanced.Controls.Add(this.CheckBoxSingleInstance);
            this.GroupBoxAdvanced.Location = new System.Drawing.Point(16, 146);
            this.GroupBoxAdvanced.Name = "GroupBoxAdvanced";
            this.GroupBoxAdvanced.Size = new System.Drawing.Size(539, 171);
            this.GroupBoxAdvanced.TabIndex = 28;
            this.GroupBoxAdvanced.TabStop = false;
            this.GroupBoxAdvanced.Text = "Advanced Options";
            // 
            // CheckBoxForceUpdate
            // 
            this.CheckBoxForceUpdate.AutoSize = true;
            this.CheckBoxForceUpdate.Checked = true;
            this.CheckBoxForceUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxForceUpdate.Location = new System.Drawing.Point(7, 129);
            this.CheckBoxForceUpdate.Name = "CheckBoxForceUpdate";
            this.CheckBoxForceUpdate.Size = new System.Drawing.Size(380, 19);
            this.CheckBoxForceUpdate.TabIndex = 32;
            this.CheckBoxForceUpdate.Text = "Client update is required - uncheck to allow clients to skip update.";
            this.CheckBoxForceUpdate.UseVisualStyleBackColor = true;
            // 
            // CheckBoxLocalInstall
            // 
            this.CheckBoxLocalInstall.AutoSize = true;
            this.CheckBoxLocalInstall.Checked = true;
            this.CheckBoxLocalInstall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxLocalInstall.Location = new System.Drawing.Point(7, 103);
            this.CheckBoxLocalInstall.Name = "CheckBoxLocalInstall";
            this.CheckBoxLocalInstall.Size = new System.Drawing.Size(358, 19);
            this.CheckBoxLocalInstall.TabIndex = 31;
            this.CheckBoxLocalInstall.Text = "Client will be installed locally - uncheck to run from UNC path.";
            this.CheckBoxLocalInstall.UseVisualStyleBackColor = true;
            // 
            // TextBoxURL
            // 
            this.TextBoxURL.Location = new System.Drawing.Point(7, 46);
            this.TextBoxURL.Name = "TextBoxURL";
            this.TextBoxURL.Size = new System.Drawing.Size(460, 21);
            this.TextBoxURL.TabIndex = 29;
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(7, 28);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(211, 15);
            this.labelURL.TabIndex = 30;
            this.labelURL.Text = "Override URL for application manifest";
            // 
            // WizardPageClickOnce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.TextBoxUNCPath);
            this.Controls.Add(this.labelUNCPath);
            this.Controls.Add(this.GroupBoxAdvanced);
            this.Name = "WizardPageClickOnce";
            this.Controls.SetChildIndex(this.GroupBoxAdvanced, 0);
            this.Controls.SetChildIndex(this.labelUNCPath, 0);
            this.Controls.SetChildIndex(this.TextBoxUNCPath, 0);
            this.Controls.SetChildIndex(this.btnBrowse, 0);
            this.GroupBoxAdvanced.ResumeLayout(false);
            this.GroupBoxAdvanced.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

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
		#endregion
    /////////////////////////////////////////////////////////////////////////
        
		public WizardPageClickOnce()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		public override void OnLoad()
		{
			base.OnLoad();
			SetStatusText("Please Select the Prm.Client.exe.application File Location.", true, 0);
        
			// A missing or empty setting shows as an empty box, so the text is never null.
			TextBoxUNCPath.Text = (string.IsNullOrEmpty(apps.GetSettingByKey("DeploymentManifestPath"))) 
				? ""
				: apps.GetSettingByKey("DeploymentManifestPath");

			TextBoxURL.Text = (string.IsNullOrEmpty(apps.GetSettingByKey("DeploymentManifestURL"))) 
				? ""
				: apps.GetSettingByKey("DeploymentManifestURL");

			// The three option checkboxes and the override URL sit inside this group, so outside
			// advanced mode the checkboxes keep their designer defaults (all checked) and the URL
			// keeps whatever was loaded.
			GroupBoxAdvanced.Visible = AdvancedMode;
		}
    
		public override bool ValidatePage()
		{
			// Each checkbox state is stored as the string from bool.ToString, "True" or "False".
			apps.SetSettingByKey("ClientInstallSingleInstance", CheckBoxSingleInstance.Checked.ToString());
			apps.SetSettingByKey("ClientInstallLocal", CheckBoxLocalInstall.Checked.ToString());
			apps.SetSettingByKey("ClientInstallForceUpdate", CheckBoxForceUpdate.Checked.ToString());

			apps.SetSettingByKey("DeploymentManifestPath", TextBoxUNCPath.Text);

			// An empty override URL falls back to the path, so a path of
			// \\server\share\x.application with no URL stores that same path as the URL.
			if(! string.IsNullOrEmpty(TextBoxURL.Text))
			{
				apps.SetSettingByKey("DeploymentManifestURL", TextBoxURL.Text);
			}
			else
			{
				apps.SetSettingByKey("DeploymentManifestURL", TextBoxUNCPath.Text);
			}
        

			string manifestfilename = TextBoxUNCPath.Text;
			// An empty path asks whether to go on without one. An existing file is accepted, with
			// a warning if it is not on a UNC share. A path to a missing file stops the page.
			if (string.IsNullOrEmpty(manifestfilename))
			{
				if (ShowMessageBox(		"No Prm.Client.exe.application has been selected for update."
									+ Environment.NewLine
									+ Environment.NewLine
									+ "Press OK to continue."
									+ Environment.NewLine
									+ "Press Cancel to change the selection."
									+ Environment.NewLine
									+ " "
									, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
									== DialogResult.Cancel)

				{
					return false;
				}
				SetStatusText("Dralano Client Location was not Selected.", true, 0);
			}
			else if (System.IO.File.Exists(manifestfilename))
			{
				// Only a leading double backslash counts as a UNC path, so a drive letter such as
				// Z:\ goes to the warning even if it maps to a share.
				if (manifestfilename.StartsWith(@"\\"))
				{
					SetStatusText("Dralano Client Location - " + manifestfilename, true, 0);
				}
				else if (ShowMessageBox(		"The file selected for update is not in a UNC Path"
										+ Environment.NewLine
										+ "and will not be accessible to anyone on the Network."
										+ Environment.NewLine
										+ Environment.NewLine
										+ "Press OK to use this file."
										+ Environment.NewLine
										+ "Press Cancel to change the selection."
										+ Environment.NewLine
										+ " "
										, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
										== DialogResult.Cancel)
				{
					return false;
				}
			}
			else
			{
				SetStatusText("The Dralano Client Location File Cannot be Found", true, 2);
				return false;
			}
			// Reached only when the page is accepted, including when no path was given and the
			// user pressed OK.
			SetActionList(true);
			return true;
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
			{
				// Browsing starts at this machine's own network name, so a file picked beneath it
				// comes back as a \\ path.
				openFileDialog1.InitialDirectory = @"\\" + System.Environment.MachineName;
				openFileDialog1.RestoreDirectory = true;
				openFileDialog1.CheckFileExists = true;
				openFileDialog1.Multiselect = false;
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					TextBoxUNCPath.Text = openFileDialog1.FileName;
				}
			}
		}
	}
}
