/*
 * A WinForms user control that exports a care team's data to an XML file by running an export task
 * on the server and polling it. On load it builds an export list from the kdbitem elements of the
 * ExportCareTeam definition XML. It loads the care team finder for the clinic center, and proposes
 * a file in the user's Personal folder named after the selected care team. The export itself runs
 * from the parent form's ClosingBeforeSave event. The captions of the selected list items and the
 * include-user-defined flag start a server polling task, status is polled until complete, and the
 * returned XML is saved to the chosen path. The server task is released in a finally block.
 * ClinicCenterUid is read both in OnLoad and at export time, so it needs to be set before the
 * control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using log4net;

using Neo.Core.Util;

using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Net;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [DesignTimeVisible(false)]
    public class ControlCareTeamExport : PrmDOUserControl
    {
        protected static readonly ILog logger = Logging.MyClassLogger;

        #region Properties

        /// <summary>
        /// Backing field of ClinicCenterUid; OnLoad passes it to findCareTeam.LoadData, and the
        /// closing handler passes it to Export as the task argument.
        /// </summary>
        protected Guid clinicCenterUid;

        #endregion

        public ControlCareTeamExport ()
        {
            // Creates every child control, so all of them exist by the time OnLoad fills them.
            InitializeComponent ( );
        }

        protected override void OnLoad ( EventArgs e )
        {
            base.OnLoad ( e );

            XmlDocument document = new XmlDocument ( );
            // The definition comes from the KdbDefinition string of a new ExportCareTeam instance;
            // if that string is not well-formed XML, LoadXml throws and the rest of OnLoad does
            // not run.
            document.LoadXml ( new global::FrameworkBO.Util.ExportCareTeam ( ).KdbDefinition );

            // The finder must be loaded before the filename is built on the next line, because
            // GenerateFilename reads its SelectedName.
            this.findCareTeam.LoadData ( this.clinicCenterUid );

            // For example, a selected name of "North Wing (A)" yields "NorthWingA", so the path
            // becomes the Personal folder plus "\NorthWingA.xml"; with no selected name it ends in
            // "\.xml".
            this.textFilename.Text = Environment.GetFolderPath ( Environment.SpecialFolder.Personal ) + "\\" + this.GenerateFilename ( ) + ".xml";

            //Load listExport
            this.listExport.SuspendActiveItemEvent ( );

            // The last top-level node is treated as the root, and the relative XPath "kdbitem"
            // matches only its direct kdbitem children, not deeper descendants.
            XmlNodeList childNodes = document.ChildNodes[ document.ChildNodes.Count - 1 ].SelectNodes ( "kdbitem" );
            // That XPath selects elements only, so the cast to XmlElement in the loop holds for
            // every match.
            foreach (XmlElement node in childNodes)
            {
                // The caption is the element's name attribute (an empty string when it is absent),
                // and the element itself is stored with the item; Export later sends these
                // captions as the export criteria.
                this.listExport.Items.Add ( new PrmSelectListBoxItem ( node.GetAttribute ( "name" ), false, true , node ) );
            }

            // Items are added between SuspendActiveItemEvent and ResumeActiveItemEvent, so the
            // list's active-item event handling is paused while it is filled.
            this.listExport.ResumeActiveItemEvent ( );

            // The export is tied to the parent form's close-before-save step, so the file is
            // written only when that form closes through its save path.
            this.ParentDOForm.ClosingBeforeSave += new CancelEventHandler ( this.PrmDOForm_ClosingBeforeSave );
        }

        /// <summary>
        /// e.Cancel is never set here; any exception thrown by Export leaves this handler and
        /// reaches the form's closing logic.
        /// </summary>
        private void PrmDOForm_ClosingBeforeSave ( object sender , CancelEventArgs e )
        {
            // The PrmCursor scope covers the whole export, including the polling loop.
            using (new PrmCursor ( this ))
            {
                Export ( clinicCenterUid, this.textFilename.Text, this.checkIncludeUserDefinedItems.Checked );
            }
        }

        private void buttonFileBrowser_Click ( object sender , EventArgs e )
        {
            using (new PrmCursor ( this ))
            {
                // The dialog is seeded from whatever is typed in the textbox; an empty or
                // malformed path makes the FileInfo constructor throw before the dialog opens.
                FileInfo fileInfo = new FileInfo ( this.textFilename.Text );

                this.saveFileDialog.AddExtension = true;
                this.saveFileDialog.Filter = "Xml File|*.xml";
                this.saveFileDialog.DefaultExt = "xml";
                this.saveFileDialog.FileName = fileInfo.Name;
                this.saveFileDialog.InitialDirectory = fileInfo.Directory.ToString ( );
                // The textbox changes only when the user confirms with OK; cancelling leaves the
                // previous path.
                if (this.saveFileDialog.ShowDialog ( this ) == DialogResult.OK)
                {
                    this.textFilename.Text = this.saveFileDialog.FileName;
                }
            }
        }

        # region Properties
        public Guid ClinicCenterUid
        {
            get
            {
                return this.clinicCenterUid;
            }
            set
            {
                this.clinicCenterUid = value;
            }
        }
        #endregion

        /// <summary>
        /// Builds a file name by keeping only letters, digits, '-', '_' and '.' from the care
        /// team's selected name, in their order. Spaces, slashes, colons and every other character
        /// are dropped. char.IsLetterOrDigit also accepts non-ASCII letters. A null or empty name,
        /// or one with no kept characters, returns "".
        /// </summary>
        protected string GenerateFilename ()
        {
            string name = this.findCareTeam.SelectedName;
            string output = "";

            if (!string.IsNullOrEmpty ( name ))
            {
                foreach (char c in name)
                {
                    if (char.IsLetterOrDigit ( c ))
                    {
                        output += c.ToString ( );
                    }
                    else if (c == '-')
                    {
                        output += c.ToString ( );
                    }
                    else if (c == '_')
                    {
                        output += c.ToString ( );
                    }
                    else if (c == '.')
                    {
                        output += c.ToString ( );
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Sends the selected export items to the server as a polling task and waits for it on the
        /// UI thread. It then loads the task result as XML and saves it to filename. The parent
        /// form's accept button is disabled for the duration and re-enabled in finally, whether the
        /// export succeeds or throws.
        /// </summary>
        protected void Export(Guid clinicCenterUid, string filename, bool includeUserDefined)
        {
            // Empty marks that no task has been started yet, so the finally block only disposes a
            // task that StartPollingTask actually created.
            Guid id = Guid.Empty;
            // This channel stays null and is passed as-is to the GetResult invocation below.
            WCFClientChannel<IServiceTaskManager> ewcfClientChannel = (WCFClientChannel<IServiceTaskManager>)null;

            try
            {
                ((PrmButton)((PrmForm)this.ParentDOForm).AcceptButton).Enabled = false;

                // One criterion per selected item, holding the item's caption; when nothing is
                // selected, an empty array is sent.
                string[] lookupExportCriteria = new string[this.listExport.SelectedItems.Count];
                for (int index = 0; index < this.listExport.SelectedItems.Count; ++index)
                {
                    lookupExportCriteria[index] = this.listExport.SelectedItems[index].Caption;
                }

                // The task kind is identified by the simple type name of ExportCareTeam; the
                // returned id keys every later GetStatus, GetResult and Dispose call.
                id = ServiceTaskManagerClient.StartPollingTask(PrmApplication.RuntimeContext, typeof(global::FrameworkBO.Util.ExportCareTeam).Name, (object)clinicCenterUid, includeUserDefined, lookupExportCriteria);
                    
                // Polls with no delay and no timeout; the loop ends only when the server reports
                // completion, or when a call throws.
                while (true)
                {
                    bool isComplete = false;
                    string message = System.String.Empty;
                    int percentComplete = 0;
                    
                    // GetStatus reports through out parameters that the lambda writes into the
                    // locals declared above; the server URI comes from the runtime context on each
                    // pass.
                    WCFConnectionCache.Invoke<IServiceTaskManager> ((WCFConnectionCache.Meth<IServiceTaskManager>) (service => service.GetStatus (id, out isComplete, out message, out percentComplete)), ((ServerContext)((IPRMServerPairContext)PrmApplication.RuntimeContext).Server).GetURI, null, (EventHandler<RetryEventArgs>) null, (System.Net.NetworkCredential)null, true);
                    
                    // On completion the loop breaks without updating the progress bar, so it keeps
                    // the last reported percentage.
                    if (isComplete)
                    {
                        break;
                    }
                    else
                    {
                        this.progress.Value = percentComplete;
                        this.textStatus.Text = message;
                        ((PrmForm)this.ParentDOForm).SetStatusText(message);
                        // The loop runs on the UI thread, so DoEvents is what lets the new
                        // progress value and status text repaint between polls.
                        Application.DoEvents();
                    }
                }

                // Clears both the control's status box and the parent form's status text once the
                // task is done.
                this.textStatus.Text = "";
                ((PrmForm)this.ParentDOForm).SetStatusText("");

                XmlDocument doc = new XmlDocument ( );
                using (new CallToServer ( ))
                {
                    // The result object is cast with "as string", so a non-string result reaches
                    // LoadXml as null; CallToServer wraps only this fetch.
                    doc.LoadXml ( WCFConnectionCache.Invoke<IServiceTaskManager, object> ((Func<IServiceTaskManager, object>)(service => service.GetResult ( id )), (IWCFClientChannel)ewcfClientChannel, (EventHandler<RetryEventArgs>)null) as string );
                }

                // XmlDocument.Save writes to the given path, replacing any existing file there.
                doc.Save ( filename );
            }
            finally
            {
                // Runs even when polling, fetching or saving throws, so the server task is
                // released on any failure after it was started.
                if (id != Guid.Empty)
                {
                    WCFConnectionCache.Invoke<IServiceTaskManager> ((WCFConnectionCache.Meth<IServiceTaskManager>) (service => service.Dispose (id)), ((ServerContext)((IPRMServerPairContext)PrmApplication.RuntimeContext).Server).GetURI, null, (EventHandler<RetryEventArgs>) null, (System.Net.NetworkCredential)null, true);
                }

                ((PrmButton)((PrmForm)this.ParentDOForm).AcceptButton).Enabled = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            // The designer container is disposed only on explicit disposal, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose ();
                }
            }
            base.Dispose ( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container ();
            this.labelCareTeam = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel ();
            this.findCareTeam = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl ();
            this.checkIncludeUserDefinedItems = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox ();
            this.labelFilename = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel ();
            this.textFilename = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox ();
            this.buttonFileBrowser = new cyviRix.Prm.Client.UI.BaseControls.PrmButton (this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog ();
            this.listExport = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox ();
            this.textStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox ();
            this.labelStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel ();
            this.progress = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmProgressBar ();
            this.labelProgress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel ();
            ( (System.ComponentModel.ISupportInitialize)( this.findCareTeam ) ).BeginInit ();
            ( (System.ComponentModel.ISupportInitialize)( this.textFilename ) ).BeginInit ();
            ( (System.ComponentModel.ISupportInitialize)( this.textStatus ) ).BeginInit ();
            // Layout is suspended while the children are configured and resumed at the end of this
            // method.
            this.SuspendLayout ();
            // 
            // labelCareTeam
            // 
            this.labelCareTeam.AutoSize = true;
            this.labelCareTeam.Location = new System.Drawing.Point ( -3 , 0 );
            this.labelCareTeam.Name = "labelCareTeam";
            this.labelCareTeam.Size = new System.Drawing.Size ( 104 , 13 );
            this.labelCareTeam.TabIndex = 0;
            this.labelCareTeam.Text = "Care Team to Export";
            this.labelCareTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findCareTeam
            // 
            this.findCareTeam.BackColor = System.Drawing.SystemColors.Control;
            // The finder is disabled, so the user cannot pick another care team; its content comes
            // only from LoadData with ClinicCenterUid.
            this.findCareTeam.Enabled = false;
            // Lookups for the finder use the ListClinicCenter table.
            this.findCareTeam.FindTableName = "ListClinicCenter";
            this.findCareTeam.Label = this.labelCareTeam;
            this.findCareTeam.Location = new System.Drawing.Point ( 107 , 0 );
            this.findCareTeam.Name = "findCareTeam";
            this.findCareTeam.Required = true;
            this.findCareTeam.Size = new System.Drawing.Size ( 332 , 20 );
            this.findCareTeam.TabIndex = 1;
            // 
            // checkIncludeUserDefinedItems
            // 
            this.checkIncludeUserDefinedItems.AutoSize = true;
            // Checked by default, so Export receives true for includeUserDefined unless the user
            // clears the box.
            this.checkIncludeUserDefinedItems.Checked = true;
            this.checkIncludeUserDefinedItems.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludeUserDefinedItems.Location = new System.Drawing.Point ( 107 , 52 );
            this.checkIncludeUserDefinedItems.Name = "checkIncludeUserDefinedItems";
            this.checkIncludeUserDefinedItems.Size = new System.Drawing.Size ( 160 , 18 );
            this.checkIncludeUserDefinedItems.TabIndex = 2;
            this.checkIncludeUserDefinedItems.Text = "Include User Defined Items";
            this.checkIncludeUserDefinedItems.UseVisualStyleBackColor = true;
            // 
            // labelFilename
            // 
            this.labelFilename.AutoSize = true;
            this.labelFilename.Location = new System.Drawing.Point ( -3 , 26 );
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Size = new System.Drawing.Size ( 49 , 13 );
            this.labelFilename.TabIndex = 3;
            this.labelFilename.Text = "Filename";
            this.labelFilename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFilename
            // 
            this.textFilename.Label = this.labelFilename;
            this.textFilename.Location = new System.Drawing.Point ( 107 , 26 );
            this.textFilename.Name = "textFilename";
            this.textFilename.Required = true;
            this.textFilename.Size = new System.Drawing.Size ( 304 , 20 );
            this.textFilename.TabIndex = 4;
            // 
            // buttonFileBrowser
            // 
            this.buttonFileBrowser.Location = new System.Drawing.Point ( 417 , 26 );
            this.buttonFileBrowser.Name = "buttonFileBrowser";
            this.buttonFileBrowser.Size = new System.Drawing.Size ( 22 , 22 );
            this.buttonFileBrowser.TabIndex = 5;
            this.buttonFileBrowser.Text = "...";
            this.buttonFileBrowser.UseVisualStyleBackColor = true;
            this.buttonFileBrowser.Click += new System.EventHandler ( this.buttonFileBrowser_Click );
            // 
            // listExport
            // 
            this.listExport.LabelIsHyperlink = false;
            this.listExport.Location = new System.Drawing.Point ( 107 , 77 );
            this.listExport.Name = "listExport";
            // Clicking toggles items in a multiple selection; the selected items become the export
            // criteria.
            this.listExport.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectionStyles.MultipleSelectOnClick;
            this.listExport.Size = new System.Drawing.Size ( 332 , 246 );
            this.listExport.TabIndex = 6;
            // 
            // textStatus
            // 
            this.textStatus.Location = new System.Drawing.Point ( 107 , 355 );
            this.textStatus.Name = "textStatus";
            // Read-only; the only code that writes it is the polling loop in Export and the
            // clearing after completion.
            this.textStatus.ReadOnly = true;
            this.textStatus.Size = new System.Drawing.Size ( 332 , 20 );
            this.textStatus.TabIndex = 7;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point ( 3 , 355 );
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size ( 37 , 13 );
            this.labelStatus.TabIndex = 8;
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point ( 107 , 329 );
            // The 0 to 100 range matches the percentComplete values that Export writes into Value.
            this.progress.Maximum = 100;
            this.progress.Minimum = 0;
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size ( 332 , 20 );
            this.progress.Step = 5;
            this.progress.TabIndex = 9;
            this.progress.Value = 0;
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Location = new System.Drawing.Point ( 3 , 329 );
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size ( 48 , 13 );
            this.labelProgress.TabIndex = 10;
            this.labelProgress.Text = "Progress";
            this.labelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCareTeamExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F , 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add ( this.labelProgress );
            this.Controls.Add ( this.progress );
            this.Controls.Add ( this.labelStatus );
            this.Controls.Add ( this.textStatus );
            this.Controls.Add ( this.listExport );
            this.Controls.Add ( this.buttonFileBrowser );
            this.Controls.Add ( this.textFilename );
            this.Controls.Add ( this.labelFilename );
            this.Controls.Add ( this.checkIncludeUserDefinedItems );
            this.Controls.Add ( this.findCareTeam );
            this.Controls.Add ( this.labelCareTeam );
            this.Name = "ControlCareTeamExport";
            this.Size = new System.Drawing.Size ( 442 , 383 );
            ( (System.ComponentModel.ISupportInitialize)( this.findCareTeam ) ).EndInit ();
            ( (System.ComponentModel.ISupportInitialize)( this.textFilename ) ).EndInit ();
            ( (System.ComponentModel.ISupportInitialize)( this.textStatus ) ).EndInit ();
            // Resumes layout without an immediate pass, then PerformLayout applies it once for all
            // the added children.
            this.ResumeLayout ( false );
            this.PerformLayout ();

        }
        #endregion

        #region Designer Variables
        private System.ComponentModel.IContainer components;
        private PrmLabel labelCareTeam;
        private FindTextControl findCareTeam;
        private PrmCheckBox checkIncludeUserDefinedItems;
        private PrmLabel labelFilename;
        private PrmTextBox textFilename;
        private PrmButton buttonFileBrowser;
        private SaveFileDialog saveFileDialog;
        private PrmSelectListBox listExport;
        private PrmTextBox textStatus;
        private PrmLabel labelStatus;
        private PrmProgressBar progress;
        private PrmLabel labelProgress;
        
        #endregion
    }
}
