/*
 * Wizard page that picks the shared client folder and whether to add, remove or update the client
 * there. The CheckedChanged handlers copy the chosen radio button into the action field, and
 * ValidatePage reads that field to decide which checks the folder must pass. OnLoad and the browse
 * button both fill the folder and then preselect Update when the folder already holds the client
 * executable, or Add otherwise. Once the page is accepted, the folder and action are stored as
 * settings for later steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DatabaseCommon;

namespace InstallationManager
{
	public class WizardPageClientInstall : Wizard.WizardPage
	{
		//members
		private string action;

    //////////////////////////////////////////////////////////////////////
	#region Windows Form Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextBoxClientPath;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.RadioButton radioButtonRemove;
		private System.Windows.Forms.RadioButton radioButtonAdd;
		private System.Windows.Forms.RadioButton radioButtonUpdate;
        

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxClientPath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.radioButtonRemove = new System.Windows.Forms.RadioButton();
            this.radioButtonAdd = new System.Windows.Forms.RadioButton();
            this.radioButtonUpdate = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Shared Client Location";
            // 
            // TextBoxClientPath
            // 
            this.TextBoxClientPath.Location = new System.Drawing.Point(16, 44);
            this.TextBoxClientPath.Name = "TextBoxClientPath";
            this.TextBoxClientPath.Size = new System.Drawing.Size(528, 21);
            this.TextBoxClientPath.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(559, 43);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(28, 23);
            this.buttonBrowse.TabIndex = 7;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // radioButtonRemove
            // 
            this.radioButtonRemove.AutoSize = true;
            this.radioButtonRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonRemove.Location = new System.Drawing.Point(16, 122);
            this.radioButtonRemove.Name = "radioButtonRemove";
            this.radioButtonRemove.Size = new System.Drawing.Size(77, 19);
            this.radioButtonRemove.TabIndex = 3;
            this.radioButtonRemove.TabStop = true;
            this.radioButtonRemove.Text = "Remove";
            this.radioButtonRemove.UseVisualStyleBackColor = true;
            this.radioButtonRemove.CheckedChanged += new System.EventHandler(this.radioButtonRemove_CheckedChanged);
            // 
            // radioButtonAdd
            // 
            this.radioButtonAdd.AutoSize = true;
            this.radioButtonAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAdd.Location = new System.Drawing.Point(16, 97);
            this.radioButtonAdd.Name = "radioButtonAdd";
            this.radioButtonAdd.Size = new System.Drawing.Size(49, 19);
            this.radioButtonAdd.TabIndex = 2;
            this.radioButtonAdd.TabStop = true;
            this.radioButtonAdd.Text = "Add";
            this.radioButtonAdd.UseVisualStyleBackColor = true;
            this.radioButtonAdd.CheckedChanged += new System.EventHandler(this.radioButtonAdd_CheckedChanged);
            // 
            // radioButtonUpdate
            // 
            this.radioButtonUpdate.AutoSize = true;
            this.radioButtonUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonUpdate.Location = new System.Drawing.Point(16, 147);
            this.radioButtonUpdate.Name = "radioButtonUpdate";
            this.radioButtonUpdate.Size = new System.Drawing.Size(71, 19);
            this.radioButtonUpdate.TabIndex = 4;
            this.radioButtonUpdate.TabStop = true;
            this.radioButtonUpdate.Text = "Update";
            this.radioButtonUpdate.UseVisualStyleBackColor = true;
            this.radioButtonUpdate.CheckedChanged += new System.EventHandler(this.radioButtonUpdate_CheckedChanged);
            // 
            // WizardPageClientInstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioButtonUpdate);
            this.Controls.Add(this.radioButtonRemove);
            this.Controls.Add(this.radioButtonAdd);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.TextBoxClientPath);
            this.Controls.Add(this.label2);
            this.Name = "WizardPageClientInstall";
            this.Padding = new System.Windows.Forms.Padding(19, 18, 19, 18);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.TextBoxClientPath, 0);
            this.Controls.SetChildIndex(this.buttonBrowse, 0);
            this.Controls.SetChildIndex(this.radioButtonAdd, 0);
            this.Controls.SetChildIndex(this.radioButtonRemove, 0);
            this.Controls.SetChildIndex(this.radioButtonUpdate, 0);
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
    ///////////////////////////////////////////////////////////////////
		
		public WizardPageClientInstall()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the handler wired there is what sets action
			// to "Add". Without it, action would stay null until a radio button is checked.
			radioButtonAdd.Checked = true;
		}

		public override void OnLoad()
		{
			base.OnLoad();
			//ClientInstallPath
			TextBoxClientPath.Text = (string.IsNullOrEmpty(apps.GetSettingByKey("ClientInstallPath")))
				? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\" + ApplicationSettings.GetProductString("CompanyNameShort") + @"\Client"
				: apps.GetSettingByKey("ClientInstallPath");

			//Default Selection for radioButtons
			if (ClientExeCheck(TextBoxClientPath.Text, true))
			{
				radioButtonUpdate.Checked = true;
			}
			else if (ClientExeCheck(TextBoxClientPath.Text, false))
			{
				radioButtonRemove.Checked = true;
			}
			else
			{
				radioButtonAdd.Checked = true;
			}
		}

		public override bool ValidatePage()
		{
			base.ValidatePage();
        
			//verify path info
			string folder = TextBoxClientPath.Text;

			if (string.IsNullOrEmpty(folder))
			{
				ShowMessageBox("Please select a folder for the Client install", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
				return false;
			}
			else if (action.CompareTo("Add") == 0)
			{
				if (System.IO.Directory.Exists(folder))
				{
					// Only files directly in the folder count, so a folder holding just subfolders
					// is treated as empty and passes without asking.
					if (System.IO.Directory.GetFiles(folder).Length > 0)
					{
						if (ShowMessageBox(		"The folder you have selected is not empty."
												+ Environment.NewLine
												+ Environment.NewLine
												+ "Press OK to overwrite the contents of this folder."
												+ Environment.NewLine
												+ "Press Cancel to choose a different folder."
												+ Environment.NewLine
												+ " "
												, MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2)
												== DialogResult.Cancel)
						{
							return false;
						}
					}
				}
			}
			else if (action.CompareTo("Remove") == 0
						|| action.CompareTo("Update") == 0)
			{
				// Both Remove and Update need the folder to exist and to contain the client
				// executable.
				if (ClientExeCheck(folder, action.CompareTo("Update") == 0))
				{
					//We're OK!
				}
				else
				{
					ShowMessageBox("The folder you selected does not contain a valid Client install.\nPlease choose the correct folder.", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					return false;
				}
			}
			else
			{
				throw new ApplicationException("Unknown action type in ClientProcessor");
			}
        
			//populate environment variables
			apps.SetSettingByKey("ClientInstallPath", TextBoxClientPath.Text, true);
			apps.SetSettingByKey("ClientAction", action, true);
			SetActionList(true);
        
			SetStatusText(TextBoxClientPath.Text + " - " + action + ".", true, 0);

			return true;
		}

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			using (FolderBrowserDialog dlg = new FolderBrowserDialog())
			{
				//existing path info, if any
				dlg.SelectedPath = TextBoxClientPath.Text;
				// The starting folder falls back step by step: the typed path, then the default
				// client folder, then its parent, then Program Files itself. Each step is used
				// only if the one before is empty or missing.
				if (string.IsNullOrEmpty(dlg.SelectedPath))
				{
					dlg.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\" + ApplicationSettings.GetProductString("CompanyNameShort") + @"\Client";
				}
				if (! System.IO.Directory.Exists(dlg.SelectedPath))
				{
					dlg.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\" + ApplicationSettings.GetProductString("CompanyNameShort");
				}
				if (! System.IO.Directory.Exists(dlg.SelectedPath))
				{
					dlg.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
				}

				dlg.ShowNewFolderButton = true;
				//Show select folder dialog
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// Choosing a folder also resets the radio buttons, replacing any action picked
					// earlier.
					TextBoxClientPath.Text = dlg.SelectedPath;

					//Make sensible default radioButton selection
					if (ClientExeCheck(TextBoxClientPath.Text, true))
					{
						radioButtonUpdate.Checked = true;
					}
					else if (ClientExeCheck(TextBoxClientPath.Text, false))
					{
						radioButtonRemove.Checked = true;
					}
					else
					{
						radioButtonAdd.Checked = true;
					}
				}
			}
		}

		private void radioButtonAdd_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAdd.Checked)
			{
				action = "Add";
			}
		}

		private void radioButtonRemove_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonRemove.Checked)
			{
				action = "Remove";
			}
		}

		private void radioButtonUpdate_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonUpdate.Checked)
			{
				action = "Update";
			}
		}

		/// <summary>
		/// Returns true only when the folder exists and holds Prm.Client.exe directly inside it.
		/// </summary>
		private bool ClientExeCheck(string foldername, bool CheckAllowUpdate)
		{
			bool res = false;
			if (System.IO.Directory.Exists(foldername))
			{
				if (System.IO.File.Exists(foldername + @"\Prm.Client.exe"))
				{
					res = true;
				}
			}
			return res;
		}
	}
}
