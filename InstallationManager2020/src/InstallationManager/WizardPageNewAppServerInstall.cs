/*
 * Lets the user choose an Application Server folder and whether to add, remove or update it, then
 * stores the choice as wizard settings. OnLoad fills the path from the saved setting or a default
 * under Program Files and pre-selects a radio button by probing the folder with AppserverCheck.
 * The radio handlers keep the `action` field in step with the selection, and ValidatePage saves
 * the path, action and start flag before checking the folder against that action. AppserverCheck
 * also records the folder's service name in settings, so every probe, including a browse, can
 * change that setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DatabaseCommon;
using System.Configuration.Install;
using System.Reflection;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Security.Principal;

namespace InstallationManager
{
   public class WizardPageNewAppServerInstall : Wizard.WizardPage
   {
      private string action;
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.TextBox textBoxAppServerPath;
      private System.Windows.Forms.Button buttonBrowse;
      private System.Windows.Forms.RadioButton radioButtonRemove;
      private System.Windows.Forms.RadioButton radioButtonAdd;
      private System.Windows.Forms.RadioButton radioButtonUpdate;
      private CheckBox checkStartAppServer;
      /// <summary>
      /// Starts with a backslash so it can be appended straight after the company folder, for
      /// example ProgramFiles + "\" + company + "\AppServer2520".
      /// </summary>
      private string defaultAppServerName = "\\AppServer2520";

      public WizardPageNewAppServerInstall()
      {
         // Must run first: it creates the controls and wires their CheckedChanged handlers, so
         // checking radioButtonAdd next also sets `action` to "Add" before any validation.
         InitializeComponent();

         // Do some initial display set up.
         radioButtonAdd.Checked = true;
      }

      /// <summary>
      /// OnLoad
      /// </summary>
      public override void OnLoad()
      {
         // With no saved install path, the default path is Program Files, then the short company
         // name, then the default server folder.
         base.OnLoad();

         // Setup controls.
         this.textBoxAppServerPath.Text
            = string.IsNullOrEmpty(apps.GetSettingByKey("AppServiceInstallPath"))
            ? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\" + ApplicationSettings.GetProductString("CompanyNameShort") + this.defaultAppServerName
            : apps.GetSettingByKey("AppServiceInstallPath");

         // A folder from which a service name and a version can both be read counts as an existing
         // server, so Update is pre-selected; a path that fails the probe falls through to Add.
         if (this.AppserverCheck(this.textBoxAppServerPath.Text, false))
            this.radioButtonUpdate.Checked = true;
         else if (this.AppserverCheck(this.textBoxAppServerPath.Text, false))
         {
            this.radioButtonRemove.Checked = true;
            this.checkStartAppServer.Checked = false;
         }
         else
            this.radioButtonAdd.Checked = true;

         // App server needs admin rights to install.
         WindowsPrincipal principal = new WindowsPrincipal( WindowsIdentity.GetCurrent() );
         // Without administrator rights the Next button on the parent form is disabled, so the
         // wizard cannot move past this page.
         if ( !principal.IsInRole( WindowsBuiltInRole.Administrator ) )
         {
            MessageBox.Show( "Application Server Install or Update will require administrator rights.", "Installation Manager" );
            this.SetControlEnable(this.ParentForm, "btnNext", false );
         }
      }

      /// <summary>
      /// ValidatePage
      /// </summary>
      public override bool ValidatePage()
      {
         base.ValidatePage();

         // Save our settings.
         apps.SetSettingByKey("AppServiceInstallPath", this.textBoxAppServerPath.Text, true);
         // The page saves the action before validating, so the settings hold the user's choice
         // even when validation returns false.
         apps.SetSettingByKey("AppServerAction", this.action, true);
         apps.SetSettingByKey("AppServiceStartup", this.checkStartAppServer.Checked ? "True" : "False");

         // GetFiles lists only files directly in the folder, so a folder that holds only
         // subfolders passes without the overwrite prompt.
         if (action.CompareTo("Add") == 0)
         {
            // Make sure the directory does not contain anything.
            DirectoryInfo info;
            string corePath = this.textBoxAppServerPath.Text;

            if (!String.IsNullOrEmpty(corePath))
            {
               info = new DirectoryInfo(corePath);
               if (info.Exists)
               {
                  FileInfo[] fileInfo = info.GetFiles();
                  if ((fileInfo != null) && (fileInfo.Length > 0))
                  {
                     if (ShowMessageBox("The folder you have selected is not empty.\nPress OK to overwrite the contents of this folder.\nPress Cancel to choose a different folder.",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                     {
                        return false;
                     }
                  }
               }
            }

            // A blank path or a folder that does not exist yet is accepted for Add.
            return true;

         }
         else if (action.CompareTo("Remove") == 0 || action.CompareTo("Update") == 0)
         {
            bool validAppServer = false;
            string emptyFolderMsg = "Please select a folder that contains the Application Server.";
            string corePath = this.textBoxAppServerPath.Text;

            if (!String.IsNullOrEmpty(corePath))
            {
               // Update also requires the folder's version to match the InstallVersion setting;
               // Remove only needs a service name and a version that can be read.
               if (action.CompareTo("Update") == 0)
               {
                  if ( AppserverCheck( corePath, true ) )
                     validAppServer = true;
               }
               else
               {
                  if ( AppserverCheck( corePath, false ) )
                     validAppServer = true;
               }

               if (!validAppServer)
               {
                  ShowMessageBox("The folder you selected does not contain a valid Application Server.\nPlease choose the correct folder.",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Hand,
                     MessageBoxDefaultButton.Button1);
                  return false;
               }

               return true;
            }
            else
            {
               // Warn that the core folder is empty.
               ShowMessageBox(emptyFolderMsg,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Hand,
                  MessageBoxDefaultButton.Button1);
            }

         }
         else
         {
            // `action` is set only by the three radio handlers, so any other value means no button
            // was ever checked.
            throw new System.ApplicationException("Unknown action type in AppServerProcessor");
         }
         // Reached only when Remove or Update is chosen with an empty path, after the warning has
         // been shown.
         return false;
      }

      #region Event handlers

      private void buttonBrowse_Click(object sender, EventArgs e)
      {
         // Bring up a tree to selct a path.
         using (var dialog = new FolderBrowserDialog())
         {
            // Start from the existing folder
            dialog.SelectedPath = this.textBoxAppServerPath.Text;

            // If the folder does not exist, try:
            // C:\Program Files\Company\AppServer
            if (string.IsNullOrEmpty(dialog.SelectedPath))
            {
               // An empty path starts the browser at Program Files\company\AppServer.
               dialog.SelectedPath =
                  Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles)
                  + @"\" + ApplicationSettings.GetProductString("CompanyNameShort")
                  + @"\AppServer";
            }

            // If the folder does not exist, try:
            // C:\Program Files\Company
            // This covers the default case of the Application Server name to be "AppServer2520".
            if (!Directory.Exists(dialog.SelectedPath))
            {
               // Any start folder that does not exist, whether typed or defaulted, falls back to
               // the company folder and then to Program Files itself.
               dialog.SelectedPath =
                  Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles)
                  + @"\" + ApplicationSettings.GetProductString("CompanyNameShort");
            }

            // If the folder does not exist, try:
            // C:\Program Files
            if (!Directory.Exists(dialog.SelectedPath))
            {
               dialog.SelectedPath =
                  Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            }

            dialog.ShowNewFolderButton = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
               // The chosen folder is probed again so the pre-selected action follows the new
               // path, as in OnLoad.
               this.textBoxAppServerPath.Text = dialog.SelectedPath;
               if ( AppserverCheck( this.textBoxAppServerPath.Text, false ) )
                     this.radioButtonUpdate.Checked = true;
               else if ( AppserverCheck( this.textBoxAppServerPath.Text, false ) )
                     this.radioButtonRemove.Checked = true;
               else
                  this.radioButtonAdd.Checked = true;
            }
         }
      }

      private void radioButtonAdd_CheckedChanged(object sender, EventArgs e)
      {
         // CheckedChanged fires on both check and uncheck, so only the button being checked
         // updates `action`.
         if (this.radioButtonAdd.Checked)
         {
            this.action = "Add";
            // Add turns on starting the service and Remove turns it off; Update leaves the user's
            // setting as it is.
            this.checkStartAppServer.Checked = true;
         }
      }

      private void radioButtonRemove_CheckedChanged(object sender, EventArgs e)
      {
         if (this.radioButtonRemove.Checked)
         {
            this.action = "Remove";
            this.checkStartAppServer.Checked = false;
         }
      }

      private void radioButtonUpdate_CheckedChanged(object sender, EventArgs e)
      {
         if (this.radioButtonUpdate.Checked)
            this.action = "Update";
      }

      #endregion Event handlers

      /// <summary>
      /// Returns true when WizardPagePRMConfig yields both a service name and a version for the
      /// folder. It saves AppServiceName as soon as both are found, even if the version check then
      /// rejects the folder. With checkAllowUpdate set, any nonzero PrmVersion.CompareVersion
      /// result against InstallVersion gives false.
      /// </summary>
      private bool AppserverCheck( string foldername, bool checkAllowUpdate )
      {
         bool result = false;

         try
         {
            string serviceName = WizardPagePRMConfig.GetServiceName(foldername);
            string customerName = WizardPagePRMConfig.GetVersion(foldername);

            if (String.IsNullOrEmpty(serviceName) || String.IsNullOrEmpty(customerName))
            {
               // Missing version information.
               result = false;
            }
            else
            {
               // Valid appserver.
               result = true;

               // Save the service name for later use.
               apps.SetSettingByKey("AppServiceName", serviceName);

               // Verify that we are only allowing updates to the same version.
               if ( checkAllowUpdate && ( PrmVersion.CompareVersion( apps.GetSettingByKey( "InstallVersion" ), customerName, 3 ) != 0 ) )
                  result = false; // Cannot update to a different version.
            }
         }
         catch (Exception ex)
         {
            // On any exception the user sees the message and `result` stays false, so callers
            // treat the folder as no server.
            this.ShowMessageBox("The validation for this appserver's Prm.config file failed - " + ex.Message,
               MessageBoxButtons.OK,
               MessageBoxIcon.Hand,
               MessageBoxDefaultButton.Button1);
         }

         return result;
      }

      #region Component Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Only an explicit Dispose releases the designer container; a finalizer call skips it.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.label2 = new System.Windows.Forms.Label();
         this.textBoxAppServerPath = new System.Windows.Forms.TextBox();
         this.buttonBrowse = new System.Windows.Forms.Button();
         this.radioButtonRemove = new System.Windows.Forms.RadioButton();
         this.radioButtonAdd = new System.Windows.Forms.RadioButton();
         this.radioButtonUpdate = new System.Windows.Forms.RadioButton();
         this.checkStartAppServer = new System.Windows.Forms.CheckBox();
         this.SuspendLayout();
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(3, 10);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(137, 13);
         this.label2.TabIndex = 5;
         this.label2.Text = "Application Server Location";
         // 
         // textBoxAppServerPath
         // 
         this.textBoxAppServerPath.Location = new System.Drawing.Point(6, 26);
         this.textBoxAppServerPath.Name = "textBoxAppServerPath";
         this.textBoxAppServerPath.Size = new System.Drawing.Size(395, 20);
         this.textBoxAppServerPath.TabIndex = 1;
         // 
         // buttonBrowse
         // 
         this.buttonBrowse.Location = new System.Drawing.Point(407, 25);
         this.buttonBrowse.Name = "buttonBrowse";
         this.buttonBrowse.Size = new System.Drawing.Size(24, 20);
         this.buttonBrowse.TabIndex = 7;
         this.buttonBrowse.Text = "...";
         this.buttonBrowse.UseVisualStyleBackColor = true;
         this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
         // 
         // radioButtonRemove
         // 
         this.radioButtonRemove.AutoSize = true;
         this.radioButtonRemove.Location = new System.Drawing.Point(6, 75);
         this.radioButtonRemove.Name = "radioButtonRemove";
         this.radioButtonRemove.Size = new System.Drawing.Size(65, 17);
         this.radioButtonRemove.TabIndex = 3;
         this.radioButtonRemove.TabStop = true;
         this.radioButtonRemove.Text = "Remove";
         this.radioButtonRemove.UseVisualStyleBackColor = true;
         this.radioButtonRemove.CheckedChanged += new System.EventHandler(this.radioButtonRemove_CheckedChanged);
         // 
         // radioButtonAdd
         // 
         this.radioButtonAdd.AutoSize = true;
         this.radioButtonAdd.Location = new System.Drawing.Point(6, 52);
         this.radioButtonAdd.Name = "radioButtonAdd";
         this.radioButtonAdd.Size = new System.Drawing.Size(44, 17);
         this.radioButtonAdd.TabIndex = 2;
         this.radioButtonAdd.TabStop = true;
         this.radioButtonAdd.Text = "Add";
         this.radioButtonAdd.UseVisualStyleBackColor = true;
         this.radioButtonAdd.CheckedChanged += new System.EventHandler(this.radioButtonAdd_CheckedChanged);
         // 
         // radioButtonUpdate
         // 
         this.radioButtonUpdate.AutoSize = true;
         this.radioButtonUpdate.Location = new System.Drawing.Point(6, 98);
         this.radioButtonUpdate.Name = "radioButtonUpdate";
         this.radioButtonUpdate.Size = new System.Drawing.Size(60, 17);
         this.radioButtonUpdate.TabIndex = 4;
         this.radioButtonUpdate.TabStop = true;
         this.radioButtonUpdate.Text = "Update";
         this.radioButtonUpdate.UseVisualStyleBackColor = true;
         this.radioButtonUpdate.CheckedChanged += new System.EventHandler(this.radioButtonUpdate_CheckedChanged);
         // 
         // checkStartAppServer
         // 
         this.checkStartAppServer.AutoSize = true;
         this.checkStartAppServer.Checked = true;
         this.checkStartAppServer.CheckState = System.Windows.Forms.CheckState.Checked;
         this.checkStartAppServer.Location = new System.Drawing.Point(6, 137);
         this.checkStartAppServer.Name = "checkStartAppServer";
         this.checkStartAppServer.Size = new System.Drawing.Size(179, 17);
         this.checkStartAppServer.TabIndex = 17;
         this.checkStartAppServer.Text = "Start the service after installation.";
         this.checkStartAppServer.UseVisualStyleBackColor = true;
         // 
         // WizardPageNewAppServerInstall
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.checkStartAppServer);
         this.Controls.Add(this.radioButtonUpdate);
         this.Controls.Add(this.radioButtonRemove);
         this.Controls.Add(this.radioButtonAdd);
         this.Controls.Add(this.buttonBrowse);
         this.Controls.Add(this.textBoxAppServerPath);
         this.Controls.Add(this.label2);
         this.Name = "WizardPageNewAppServerInstall";
         this.Size = new System.Drawing.Size(434, 169);
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
