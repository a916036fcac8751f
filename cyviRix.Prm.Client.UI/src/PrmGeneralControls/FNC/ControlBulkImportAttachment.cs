/*
 * Imports documents from a folder tree into the database as patient attachments, either as a
 * validation pass that only logs what would happen or as a real integration. The Validate and
 * Integrate buttons both run IntegrateProcessLoop, which walks patient folders, then dated visit
 * folders, then attachment type folders, and finally the files inside them. Fields such as
 * validateOnly, the current patient, visitDate and the counters are set by the outer steps and
 * read by the inner ones, so the process methods only work when called in that nested order. Each
 * patient folder gets its own object context, saved once in integrate mode, and Move mode deletes
 * the source files only after that save. Progress goes to the status bar, and messages go to both
 * a log file and the results text box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// This control will import attachments from a specified directory.  This controller expects the following folder structure:
	///		ROOT_FOLDER
	///			650181 Doe, Jane G
	///				2007-04-12
	///					Clinic Notes
	///						Any file here (optional - multiple)
	///					Labs
	///						Any file here (optional - multiple)
	///				2007-02-01
	///					Clinic Notes
	///						Any file here (optional - multiple)
	///					Emergency
	///						Any file here (optional - multiple)
	/// 
	///		where: "Doe, Jane G" is the format used.  The comma is optional.  Each relies on the external id matching either the medical record number or the external id in the database.  "2007-04-12" and 
	///		"2007-02-01" are optional (as well as their sub folders) but must have a valid date format if specified.  
	/// </summary>
	public class ControlBulkImportAttachment : PrmDOUserControl
	{
		/// <summary>
		/// Holds one attachment type name seen during a run, with the folder it was first found in
		/// and its database type id once that is known.
		/// </summary>
		private class ImportedAttachmentItem
		{
			/// <summary>
			/// Stays Guid.Empty until ProcessFiles finds or creates a matching type; files are only
			/// attached while it is non-empty.
			/// </summary>
			public Guid AttachmentTypeUid;
			public string Name;
			/// <summary>
			/// Keeps only the folder of the first occurrence, because later folders with the same
			/// type name reuse this item.
			/// </summary>
			public string Path;
			//	AddedToDatabase is used to indicate that this attachment type will be added to the database if not already there (during validation or if missing when importing).
			public bool AddedToDatabase;

			/// <summary>
			/// Starts with no type id and not flagged for adding, so ProcessFiles performs the type
			/// lookup the first time the item is used.
			/// </summary>
			public ImportedAttachmentItem(string name, string path)
			{
				this.AttachmentTypeUid = Guid.Empty;
				this.Name = name;
				this.Path = path;
				this.AddedToDatabase = false;
			}
		}
		
		/// <summary>
		/// Collects one item per distinct attachment type name across every patient in a run, so a
		/// type is resolved once and then reused.
		/// </summary>
		private class ImportedAttachmentInfoCollection : System.Collections.CollectionBase
		{
			/// <summary>
			/// Returns an item from the collection for a particular index.
			/// </summary>
			/// <param name="Index">Index of the item.</param>
			/// <returns>The item, or null when the index is out of range.</returns>
			public ControlBulkImportAttachment.ImportedAttachmentItem Item(int Index)
			{
				// An out-of-range index returns null rather than throwing.
				if (Index >= 0  && Index < this.Count)
					return (ControlBulkImportAttachment.ImportedAttachmentItem) this.List[Index];
				return null;
			}

			/// <summary>
			/// Adds an item to the collection.  Returns the new item or the existing item based 
			/// on the name.
			/// </summary>
			/// <param name="name">Attachment type name.</param>
			/// <param name="path">Folder of the attachment type.</param>
			/// <returns>The new or existing item.</returns>
			public ControlBulkImportAttachment.ImportedAttachmentItem Add(string name, string path)
			{
				// Matching ignores case, so folders named "Labs" and "LABS" share one item and one
				// database type; the path passed in that case is discarded.
				foreach (ControlBulkImportAttachment.ImportedAttachmentItem item in this.List)
				{
					if (name.ToLower() == item.Name.ToLower())
						return item;
				}
				// Only a name not seen before in this run reaches this point.
				ControlBulkImportAttachment.ImportedAttachmentItem newItem = new ControlBulkImportAttachment.ImportedAttachmentItem(name, path);
				this.List.Add(newItem);
				return newItem;
			}
		}

		/// <summary>
		/// Sorts items for the log summary by name, ignoring case, with items that have an empty
		/// name or are not items placed first.
		/// </summary>
		public class ImportedAttachmentItemComparer : IComparer
		{
			#region IComparer Members
			public int Compare(object x, object y)
			{
				// Anything that is not an ImportedAttachmentItem keeps an empty name and is
				// treated as sorting first.
				string szx = "";
				string szy = "";
				if (x is ImportedAttachmentItem)
				{
					szx = ((ImportedAttachmentItem)x).Name;
				}
				if (y is ImportedAttachmentItem)
				{
					szy = ((ImportedAttachmentItem)y).Name;
				}

				if (szx == "")
					return -1;

				if (szy == "")
					return 1;
				
				// For example, "labs" and "Clinic Notes" compare as "Clinic Notes" before "labs"
				// because the third argument makes the comparison ignore case.
				return string.Compare(szx, szy, true);
			}
			#endregion
		}
		/// <summary>
		/// The Integrate button shows this caption while a run is in progress, and
		/// buttonIntegrateStop_Click reads the caption to decide whether a click means stop or
		/// start.
		/// </summary>
		private const string StopCaption			= "Stop";

		/// <summary>
		/// True for a Validate run; ProcessFiles then creates no types or attachments, and
		/// IntegrateProcessLoop never saves.
		/// </summary>
		private bool validateOnly;
		/// <summary>
		/// Set by the Stop click, which is handled during the loop only because UpdateStatusBar
		/// calls Application.DoEvents; the loop checks it after each patient folder.
		/// </summary>
		private bool stoppedByUser;
		private int errorCnt;
		private int notFoundCnt;
		/// <summary>
		/// The number of top-level folders under the import path, set once the loop starts; zero
		/// makes the status bar show its idle text.
		/// </summary>
		private int patientToProcessCnt;
		private int patientsProcessCnt;
		/// <summary>
		/// Built from the parsed id and name, for example "650181 Doe, Jane", and used in log lines
		/// and on the status bar.
		/// </summary>
		private string processingPatient;	//	used for logging purposes
		private string externalID;
		private string lastName;
		private string firstName;
		private string logFilename;
		private string importPath;
		/// <summary>
		/// Set by ProcessDates for each valid date folder and read by AddAttachment as the file
		/// date and as part of its duplicate check.
		/// </summary>
		private DateTime visitDate;
		/// <summary>
		/// The patient matched for the current folder; AddAttachment uses its PersonUid to link new
		/// attachment groups.
		/// </summary>
		private Patient patient;
		/// <summary>
		/// Files queued for deletion in Move mode; the list is cleared for each patient and used
		/// only after that patient's changes are saved.
		/// </summary>
		private ArrayList filenamesToDelete;
		/// <summary>
		/// The parent form's cancel button, which OnLoad moves into this control so it can be
		/// disabled during a run.
		/// </summary>
		private PrmButton formCancelButton;
		private ImportBulkAttachmentModes importBulkAttachmentMode;
		private ControlBulkImportAttachment.ImportedAttachmentInfoCollection	importedAttachmentInfo;
		/// <summary>
		/// Opened by CreateLogFile and written by Log, so Log must not be called before a run has
		/// started.
		/// </summary>
		private StreamWriter logWriter;

		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel statusBarPanelProgress;
		private System.Windows.Forms.StatusBarPanel statusBarPanelNotFound;
		private System.Windows.Forms.StatusBarPanel statusBarPanelErrors;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonViewLog;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonValidate;
		private System.Windows.Forms.Label labelValidateInformation;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxResults;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonIntegrateStop;

		/// 
		/// Required designer variable.
		/// 
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The status bar is built here but is only added to the parent form in OnLoad, once a form
		/// exists.
		/// </summary>
		public ControlBulkImportAttachment()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Both lists are created once and emptied at the start of each run or patient rather
			// than recreated.
			this.importedAttachmentInfo = new ControlBulkImportAttachment.ImportedAttachmentInfoCollection();
			this.filenamesToDelete		= new ArrayList();
			CreateStatusBar();
		}

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonViewLog = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
			this.buttonValidate = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
			this.buttonIntegrateStop = new cyviRix.Prm.Client.UI.BaseControls.PrmButton( this.components );
			this.labelValidateInformation = new System.Windows.Forms.Label();
			this.textBoxResults = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.textBoxResults)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonViewLog
			// 
			this.buttonViewLog.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonViewLog.AutoSize = true;
			this.buttonViewLog.Location = new System.Drawing.Point( 333, 265 );
			this.buttonViewLog.Name = "buttonViewLog";
			this.buttonViewLog.Size = new System.Drawing.Size( 98, 26 );
			this.buttonViewLog.TabIndex = 13;
			this.buttonViewLog.Text = "View Logs...";
			this.buttonViewLog.Click += new System.EventHandler( this.buttonViewLog_Click );
			// 
			// buttonValidate
			// 
			this.buttonValidate.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonValidate.AutoSize = true;
			this.buttonValidate.Location = new System.Drawing.Point( 121, 265 );
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Size = new System.Drawing.Size( 98, 26 );
			this.buttonValidate.TabIndex = 11;
			this.buttonValidate.Text = "Validate";
			this.buttonValidate.Click += new System.EventHandler( this.buttonValidate_Click );
			// 
			// buttonIntegrateStop
			// 
			this.buttonIntegrateStop.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonIntegrateStop.AutoSize = true;
			this.buttonIntegrateStop.Location = new System.Drawing.Point( 227, 265 );
			this.buttonIntegrateStop.Name = "buttonIntegrateStop";
			this.buttonIntegrateStop.Size = new System.Drawing.Size( 98, 26 );
			this.buttonIntegrateStop.TabIndex = 12;
			this.buttonIntegrateStop.Text = "Integrate";
			this.buttonIntegrateStop.Click += new System.EventHandler( this.buttonIntegrateStop_Click );
			// 
			// labelValidateInformation
			// 
			this.labelValidateInformation.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.labelValidateInformation.Location = new System.Drawing.Point( 6, 4 );
			this.labelValidateInformation.Name = "labelValidateInformation";
			this.labelValidateInformation.Size = new System.Drawing.Size( 544, 107 );
			this.labelValidateInformation.TabIndex = 10;
			this.labelValidateInformation.Text = "defined in \"OnLoad\"";
			// 
			// textBoxResults
			// 
			this.textBoxResults.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
				| System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.textBoxResults.ColumnName = null;
			this.textBoxResults.ControlContextKey = null;
			this.textBoxResults.Location = new System.Drawing.Point( 5, 112 );
			this.textBoxResults.Mask = null;
			this.textBoxResults.Multiline = true;
			this.textBoxResults.Name = "textBoxResults";
			this.textBoxResults.OnEnterValue = null;
			this.textBoxResults.ReadOnly = true;
			this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxResults.Size = new System.Drawing.Size( 545, 150 );
			this.textBoxResults.TabIndex = 14;
			// 
			// ControlBulkImportAttachment
			// 
			this.Controls.Add( this.textBoxResults );
			this.Controls.Add( this.buttonViewLog );
			this.Controls.Add( this.buttonValidate );
			this.Controls.Add( this.buttonIntegrateStop );
			this.Controls.Add( this.labelValidateInformation );
			this.Name = "ControlBulkImportAttachment";
			this.Size = new System.Drawing.Size( 556, 296 );
			((System.ComponentModel.ISupportInitialize)(this.textBoxResults)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Places the status bar on the hosting form, moves the form's cancel button next to View
		/// Logs, and hooks form closing so the form cannot close while a run holds the cancel
		/// button disabled.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			if ( this.FindForm( ) != null )
			{
				this.FindForm( ).Closing += new CancelEventHandler( ControlBulkImportAttachment_Closing );
				this.FindForm().Controls.Add(this.statusBar1);
				if ( this.FindForm( ).CancelButton != null )
				{
					// The cast assumes the form's cancel button is a PrmButton.
					this.formCancelButton = ( PrmButton ) this.FindForm( ).CancelButton;
					this.formCancelButton.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
					this.Controls.Add(this.formCancelButton);
					// Positions the moved cancel button 8 pixels to the right of View Logs, on the
					// same row and at the same size.
					this.formCancelButton.Location = new Point(this.buttonViewLog.Left + this.buttonViewLog.Width + 8, this.buttonViewLog.Top);
					this.formCancelButton.Size = new Size(this.buttonViewLog.Width, this.buttonViewLog.Height);
				}
			}
			// Replaces the designer placeholder text with the instructions for the current mode.
			SetInfoLabelText( );
			this.textBoxResults.Text = "";
			// All counters are still zero here, so the panels show "ready" and their bare labels.
			this.UpdateStatusBar();
		}
		
		/// <summary>
		/// Builds the three status bar panels for progress, patients not found and errors; the
		/// texts set here are placeholders that UpdateStatusBar replaces.
		/// </summary>
		private void CreateStatusBar()
		{
			// 
			// statusBar1
			// 
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanelProgress = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelNotFound = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelErrors = new System.Windows.Forms.StatusBarPanel();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelNotFound)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelErrors)).BeginInit();
			this.statusBar1.Location = new System.Drawing.Point(0, 360);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusBarPanelProgress,
																						  this.statusBarPanelNotFound,
																						  this.statusBarPanelErrors});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(556, 16);
			this.statusBar1.TabIndex = 9;
			this.statusBar1.Text = "statusBar1";
			// 
			// statusBarPanelProgress
			// 
			this.statusBarPanelProgress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			// The progress panel springs to fill the width the other two fixed-width panels leave.
			this.statusBarPanelProgress.Text = "99999 of 99999";
			this.statusBarPanelProgress.Width = 340;
			// 
			// statusBarPanelNotFound
			// 
			this.statusBarPanelNotFound.Text = "Patient(s) not found 9999";
			this.statusBarPanelNotFound.Width = 130;
			// 
			// statusBarPanelErrors
			// 
			this.statusBarPanelErrors.Text = "Errors 99999";
			this.statusBarPanelErrors.Width = 70;
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelNotFound)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelErrors)).EndInit();
		}

		/// <summary>
		/// Setting the path enables Validate and Integrate only when the value is not empty and
		/// names a folder that exists.
		/// </summary>
		public string ImportPath
		{
			get
			{
				return this.importPath;
			}
			set
			{
				this.importPath = value;
				if ( Uty.IsStringEmpty ( this.importPath ) )
					this.buttonIntegrateStop.Enabled = false;
				else
					this.buttonIntegrateStop.Enabled = Directory.Exists( this.importPath );	//	just enable when we should have stuff to import
				// Validate always follows the Integrate button's state.
				this.buttonValidate.Enabled = this.buttonIntegrateStop.Enabled;
			}
		}
	
		/// <summary>
		/// Setting the mode also rewrites the instructions label so it describes what will happen
		/// to the source documents.
		/// </summary>
		public ImportBulkAttachmentModes ImportBulkAttachmentMode
		{
			get
			{
				return this.importBulkAttachmentMode;
			}
			set
			{
				this.importBulkAttachmentMode = value;
				SetInfoLabelText( );
			}
		}

		private void SetInfoLabelText( )
		{
			this.labelValidateInformation.Text	= "Press the validate button to validate the integration process.  The status bar will indicate an error count and a patient not found count.  The results of the validation process can be reviewed in a log file." + "\n\n" +
																					"After validation and correcting any errors, press \"Integrate\" button to integrate the documents into the database.";
			// Copy, Link and Move each add a sentence; any other value leaves only the shared
			// instructions.
			switch ( this.importBulkAttachmentMode )
			{
				case ImportBulkAttachmentModes.Copy:
					this.labelValidateInformation.Text	+= "\n\n" + "Documents will be copied from the source folder into the database.";
					break;
				case ImportBulkAttachmentModes.Link:
					this.labelValidateInformation.Text	+= "\n\n" + "Documents will be linked to the source folder and the link information will be saved in the database.  The document will remain at the source.";
					break;
				case ImportBulkAttachmentModes.Move:
					this.labelValidateInformation.Text	+= "\n\n" + "Documents will be copied from the source folder into the database and then deleted from the source.";
					break;
			}
		}
		
		/// <summary>
		/// Switches the buttons between idle and running, and turns Integrate into Stop while a run
		/// is in progress.
		/// </summary>
		private void SetAppearance( bool processing )
		{
			if ( processing )
			{
				this.buttonViewLog.Enabled		= !processing;
				this.buttonValidate.Enabled		= !processing;
				this.buttonIntegrateStop.Text	= StopCaption;
				if ( this.formCancelButton != null )
				{
					// A disabled cancel button also makes ControlBulkImportAttachment_Closing
					// block closing the form.
					this.formCancelButton.Enabled		= false;
				}
			}
			else
			{
				this.buttonViewLog.Enabled = !processing;
				this.buttonValidate.Enabled	= !processing;
				this.buttonIntegrateStop.Text	= "Integrate";
				if ( this.formCancelButton != null )
				{
					this.formCancelButton.Enabled = true;
				}
			}
			// Repaints at once, since the run that follows keeps the UI thread busy.
			this.Update();
		}

		/// <summary>
		/// Shows progress such as "3 of 10 : 650181 Doe, Jane", "10 of 10 complete" or "4 of 10
		/// stopped by user", along with the not-found and error counts.
		/// </summary>
		private void UpdateStatusBar()
		{
			if ( this.statusBar1 != null )
			{
				if ( this.patientToProcessCnt == 0 )
				{
					this.statusBarPanelProgress.Text	= "ready";
					this.statusBarPanelNotFound.Text	= "Patient(s) not found";
					this.statusBarPanelErrors.Text		= "Errors";
				}
				else
				{
					string progressText = this.patientsProcessCnt.ToString() + " of " + this.patientToProcessCnt.ToString();
					// A completed count takes precedence, so stopping on the last folder still
					// reads as complete.
					if ( this.patientToProcessCnt == this.patientsProcessCnt )
					{
						progressText	+= " complete";
					}
					else if ( this.stoppedByUser )
					{
						progressText	+= " stopped by user";
					}
					else
					{
						progressText	+= " : " + this.processingPatient;
					}
					this.statusBarPanelProgress.Text	= progressText;
					this.statusBarPanelNotFound.Text	= "Patient(s) not found " + this.notFoundCnt.ToString();
					this.statusBarPanelErrors.Text		= "Errors " + this.errorCnt.ToString();
				}
				// Pumps pending messages so the panels repaint and a Stop click can be handled
				// while the loop runs on the UI thread.
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Moves an existing log aside under the first free numbered name; for example "X.log"
		/// becomes "X(1).log", or "X(2).log" if "X(1).log" already exists.
		/// </summary>
		private void RenameLogFile( string pathFilename )
		{
			string extension	= Path.GetExtension( pathFilename );
			string justFilename	= Path.GetFileNameWithoutExtension( pathFilename );
			string filePath		= Path.GetDirectoryName( pathFilename ) + "\\";

			string newPathFilename = string.Empty;
			bool	exists = false;
			int		i = 0;
			do
			{
				i++;
				newPathFilename = filePath + justFilename + "(" + i.ToString() + ")" + extension;
				FileInfo fi = new FileInfo( newPathFilename );
				exists = fi.Exists;
			} while ( exists );
			File.Move( pathFilename, newPathFilename );
			MessageBox.Show ( this, "Log file \"" + Path.GetFileName( pathFilename ) + "\" was renamed to \"" + Path.GetFileName( newPathFilename ) + "\".", "Existing Log File Renamed" );
		}

		/// <summary>
		/// Chooses the validation or the integration log name, offers to keep an existing log of
		/// that kind by renaming it, and then starts a new log with a header.
		/// </summary>
		private void CreateLogFile( )
		{
			string idText = string.Empty;
			if ( this.validateOnly )
			{
				this.logFilename	= "BulkDocumentImportValidation.log";
				idText				= "Previous Validation Log";
			}
			else
			{
				this.logFilename	= "BulkDocumentImportIntegration.log";
				idText				= "Previous Integration Log";
			}
			// The log folder value is concatenated directly, with no separator added.
			this.logFilename		= cyviRix.Framework.Util.Logging.LogFolder + this.logFilename;

			if ( File.Exists( this.logFilename ) )
			{
				DialogResult result = MessageBox.Show ( this, "WARNING: You are about to replace a " + idText.ToLower() + " file." + "\n\n" + "Would you like to keep the " + idText.ToLower() + " file?", idText + " Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Question );
				if ( result == DialogResult.Yes )
				{
					RenameLogFile( this.logFilename );
				}
			}
				
			// Any log that was not renamed is overwritten.
			this.logWriter = File.CreateText( this.logFilename );

			if ( this.validateOnly )
			{
				Log( "Validating from folder: " + this.importPath );
			}
			else
			{
				Log( "Integrating from folder: " + this.importPath );
			}
			Log( "Started on: " + DateTime.Now.ToString("MM/dd/yyyy @ hh:mm:ss") );
			Log( "" );
		}

		/// <summary>
		/// Writes the summary of attachment types and the end time, then closes the writer; with no
		/// types recorded at all, the run is logged as having attached nothing and counted as an
		/// error.
		/// </summary>
		private void CloseLogFile( )
		{
			if ( this.importedAttachmentInfo.Count > 0 )
			{
				// The collection is copied into an ArrayList so it can be sorted with the comparer
				// without reordering the collection itself.
				ArrayList mySortedList = new ArrayList( this.importedAttachmentInfo );
				//	sort the list
				mySortedList.Sort( new ControlBulkImportAttachment.ImportedAttachmentItemComparer() );

				int		cntItems = 0;
				foreach ( ControlBulkImportAttachment.ImportedAttachmentItem item in mySortedList)
				{
					// Only types flagged as new are listed, and the heading is written just before
					// the first of them.
					if ( item.AddedToDatabase )
					{
						if ( cntItems == 0 )
						{
							Log( "" );
							if ( this.validateOnly )
							{
								Log( "The following attachment types will be used (types to be added are proceeded with a star):" );
							}
							else
							{
								Log( "The following attachment types were used (types proceeded with a star have been added):" );
							}
						}
						cntItems++;
						if ( item.AddedToDatabase )
						{
							Log( "\t*" + item.Name + "\t" + item.Path );
						}
						else
						{
							Log( "\t" + item.Name + "\t" + item.Path );
						}
					}
				}
			}
			else
			{
				Log( "" );
				Log( "Could not process any patient folders.  No files were attached.");
				errorCnt++;
			}
			Log( "" );
			Log( "Stopped on: " + DateTime.Now.ToString("MM/dd/yyyy @ hh:mm:ss") );
			this.logWriter.Close();
		}

		/// <summary>
		/// Each message is flushed at once and appended to the results box, so the file and the
		/// screen stay in step even if a run fails partway.
		/// </summary>
		private void Log( string message )
		{
			this.logWriter.WriteLine ( message );
			this.logWriter.Flush();
			if ( Uty.IsStringEmpty( this.textBoxResults.Text ) )
				this.textBoxResults.Text = message;
			else
				this.textBoxResults.Text = this.textBoxResults.Text + "\r\n" + message;
		}

		/// <summary>
		/// Deletes the source files queued in Move mode, skipping read-only and offline files and
		/// ignoring any delete that fails.
		/// </summary>
		private void DeleteImportedFiles()
		{
			foreach ( string filename in this.filenamesToDelete )
			{
				// The attributes are read again here because they may have changed after the file
				// was queued.
				FileAttributes attributes = File.GetAttributes( filename );
				if ( ( attributes & FileAttributes.ReadOnly ) != FileAttributes.ReadOnly && ( attributes & FileAttributes.Offline ) != FileAttributes.Offline )
				{
					try
					{
						File.Delete ( filename );
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Removes empty folders bottom-up after a Move: subfolders are handled first, then this
		/// folder is deleted if it has no files left.
		/// </summary>
		private void RemovmeltaLias( string path )
		{
			string[] folders	= Directory.GetDirectories( path, "*.*" );
			foreach ( string folder in folders )
			{
				this.RemovmeltaLias(folder);
			}

			string[] files	= Directory.GetFiles( path, "*.*" );
			if ( files.Length == 0 )
			{
				try
				{
					// Directory.Delete without the recursive flag fails if a subfolder still
					// exists, and that failure is swallowed, so a folder with leftover content is
					// kept.
					Directory.Delete( path );
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Strips commas and semicolons, so "Doe," becomes "Doe".
		/// </summary>
		private string RemoveUnwantedCharacters( string text )
		{
			string result = text.Replace ( ",", "" );
			result = result.Replace ( ";", "" );
			return result;
		}
		
		/// <summary>
		/// Collapses runs of spaces and trims both ends; for example "  Clinic   Notes " becomes
		/// "Clinic Notes".
		/// </summary>
		private string RemoveUnwantedSpaces( string text )
		{
			string result = string.Empty;
			string[] parts = text.Split ( ' ' );
			for ( int i=0;i<parts.Length;i++)
			{
				if ( parts[i].Length > 0 )
				{
					if ( result.Length == 0 )
					{
						result = parts[i];
					}
					else
					{
						result = result + " " + parts[i];
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the text after the last backslash, for example "C:\Import\650181 Doe" gives
		/// "650181 Doe"; a path without a backslash is returned unchanged.
		/// </summary>
		private string LastFolderInPath( string path )
		{
			string result2	= path;

			int pos			= path.LastIndexOf ( "\\" );
			if ( pos >= 0 )
			{
				string result = path.Substring( pos + 1, path.Length - pos - 1 );
				return result;
			}

			return result2;
		}

		/// <summary>
		/// Looks the id up as a medical record number first and then as an external id; only a
		/// failure of both lookups is logged and counted as both not found and an error.
		/// </summary>
		private bool PatientFound( ObjectContext objectContext )
		{
			PatientFactory factory = new PatientFactory( objectContext );
			this.patient = factory.FindFirst( "MedicalRecordNumber", this.externalID );
			if ( this.patient == null)
			{
				this.patient = factory.FindFirst( "ExternalID", this.externalID );
				if ( this.patient == null)
				{
					Log ( "Cannot find patient " + this.processingPatient );
					this.notFoundCnt++;
					this.errorCnt++;
					return false;
				}
				// A match on external id is fetched again by its PersonUid, and that second result
				// decides the return value.
				this.patient = factory.FindFirst( "PersonUid", this.patient.PersonUid );
			}
			return this.patient != null;
		}

		/// <summary>
		/// Stores a JPEG thumbnail when the bytes decode as an image; any file that cannot be
		/// decoded leaves the thumbnail unset, with the exception swallowed.
		/// </summary>
		private void CreateThumbnail(Attachment attachment, Byte[] buffer)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				try
				{
					using (System.Drawing.Image image = new System.Drawing.Bitmap(ms))
					{
						attachment.ThumbnailAttachmentContent = cyviRix.Prm.Client.UtilityLibrary.Uty.ImageToJpgBytes(cyviRix.Prm.Client.UtilityLibrary.Uty.CreateThumbnail(image), true);
						attachment.ThumbnailAttachmentContentType = ".jpeg";
					}
				}
				catch { }
			}
		}
		
		/// <summary>
		/// Creates one attachment, one attachment group of the item's type, and one link from the
		/// group to the current patient inside the given context; nothing is written until the
		/// caller saves.
		/// </summary>
		private void AddAttachment( string filename, ControlBulkImportAttachment.ImportedAttachmentItem importedAttachmentItem, ObjectContext objectContext)
		{
			// The whole file is read into memory, because the bytes are needed for both the stored
			// content and the thumbnail.
			FileStream fs		= new FileStream( filename, FileMode.Open, FileAccess.Read );
			byte[] buffer = new byte[fs.Length];
			fs.Read( buffer, 0, ( int ) fs.Length );
			fs.Close();

			// Empty files are skipped without any log entry.
			if ( buffer.Length > 0 )
			{
				AttachmentFactory attachmentFactory = new AttachmentFactory( objectContext );
				// A file already stored with the same path and visit date is skipped, so running
				// Integrate twice over the same folders adds nothing new.
				IEntityObjectList<Attachment> attachmentFindList = attachmentFactory.Find("FilePath = {0} AND FileDate = {1}", new object[] { filename, this.visitDate });
				if ( attachmentFindList == null || attachmentFindList.Count <= 0 )
				{
					#region Create Attachment object with information
					Attachment attachment = attachmentFactory.CreateObject();
					attachment.FileDate = this.visitDate;
					attachment.FilePath = filename;
					attachment.FileExtension = Path.GetExtension(filename);
					attachment.FileName = Path.GetFileNameWithoutExtension(filename);
					attachment.AttachmentContentType = Path.GetExtension(filename);
					attachment.DisplayOrder = 1;
					// In Link mode the bytes are not stored and the size is recorded as zero, but
					// the thumbnail is still built from them.
					if ( this.importBulkAttachmentMode != ImportBulkAttachmentModes.Link )
					{
						attachment.RawAttachment.AttachmentContent = buffer;
						attachment.AttachmentContentSize = buffer.Length;
					}
					else
					{
						attachment.AttachmentContentSize = 0;
					}
					CreateThumbnail(attachment, buffer);
					//	create the attachment group
					AttachmentGroupFactory attachmentGroupFactory	= new AttachmentGroupFactory( objectContext );
					// The group is named after the file and holds this single attachment.
					AttachmentGroup attachmentGroup					= attachmentGroupFactory.CreateObject();
					attachmentGroup.AttachmentTypeUid				= importedAttachmentItem.AttachmentTypeUid;
					attachmentGroup.AttachmentAttachmentGroup.Add	( attachment );
					attachmentGroup.Name							= Path.GetFileNameWithoutExtension ( filename );
					
					RelAttachmentGroupFactory relAttachmentGroupFactory = new RelAttachmentGroupFactory( objectContext );
					RelAttachmentGroup relAttachmentGroup = relAttachmentGroupFactory.CreateObject();
					// Links the group to the patient found by PatientFound.
					relAttachmentGroup.PersonUid = this.patient.PersonUid;
					relAttachmentGroup.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
					#endregion
				}
			}
		}
			
		/// <summary>
		/// Resolves the database attachment type for one type folder, creating it in integrate mode
		/// if it is missing, and then attaches every file that is not a system or hidden file;
		/// subfolders are only reported.
		/// </summary>
		private void ProcessFiles( string path, ControlBulkImportAttachment.ImportedAttachmentItem importedAttachmentItem, ObjectContext objectContext )
		{
			string[] folders = Directory.GetDirectories( path, "*.*" );
			if ( folders.Length > 0 )
			{
				Log ( "The following path has some sub-folders that are not processed: \"" + path + "\".");
			}

			//	create attachment type if not already there
			if ( importedAttachmentItem.AttachmentTypeUid == Guid.Empty )
			{								
				// The lookup runs by exact name, and it runs again only while the item has no type
				// id.
				ListAttachmentTypeFactory attachmentTypefactory = new ListAttachmentTypeFactory( objectContext );
				ListAttachmentType listAttachmentType = attachmentTypefactory.FindFirst ( "Name", importedAttachmentItem.Name );
				if ( listAttachmentType == null )
				{
					// The flag is set in both modes, so the validation log can list the types that
					// integration would add.
					importedAttachmentItem.AddedToDatabase = true;
					if ( !this.validateOnly )
					{
						listAttachmentType = attachmentTypefactory.CreateObject();
						listAttachmentType.Name = importedAttachmentItem.Name;
						listAttachmentType.Inactive = false;
					}
				}
				if ( listAttachmentType != null )
				{
					importedAttachmentItem.AttachmentTypeUid = listAttachmentType.AttachmentTypeUid;
				}
			}

			//	Process each individual file
			if ( !this.validateOnly )
			{
				// A type that could not be resolved means no files in this folder are attached.
				if ( importedAttachmentItem.AttachmentTypeUid != Guid.Empty )
				{
					string[] files= Directory.GetFiles( path, "*.*" );
					foreach ( string filename in files )
					{
						FileAttributes attributes = File.GetAttributes( filename );
						// System and hidden files are skipped entirely, so they are neither
						// attached nor deleted in Move mode.
						if ( ( attributes & FileAttributes.System ) != FileAttributes.System && ( attributes & FileAttributes.Hidden ) != FileAttributes.Hidden )
						{
							AddAttachment ( filename, importedAttachmentItem, objectContext );
							if ( this.importBulkAttachmentMode == ImportBulkAttachmentModes.Move )
							{
								// Only an attributes value exactly equal to ReadOnly is excluded
								// here; DeleteImportedFiles checks the read-only bit again before
								// deleting.
								if ( attributes != FileAttributes.ReadOnly )
								{
									this.filenamesToDelete.Add( filename );
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Treats every subfolder of a date folder as an attachment type, named by its cleaned
		/// folder name; a date folder with no subfolders counts as one error.
		/// </summary>
		private void ProcessTypes( string path, ObjectContext objectContext )
		{
			string[] folders = Directory.GetDirectories( path, "*.*" );
			if ( folders.Length == 0 )
			{
				this.errorCnt++;
				Log ( "Missing attachment type folders for patient " + this.processingPatient );
				return;
			}

			for ( int i=0;i<folders.Length;i++)
			{
				//	check sub folder as the attachment types
				string attachmentTypeName = LastFolderInPath( folders[i] );
				attachmentTypeName = RemoveUnwantedSpaces ( attachmentTypeName );
				// Passing the path of the folder being processed lets the collection return the
				// same item for a repeated name, so it keeps the type id already resolved.
				ControlBulkImportAttachment.ImportedAttachmentItem newItem = this.importedAttachmentInfo.Add ( attachmentTypeName, folders[i] );
				ProcessFiles( folders[i], newItem, objectContext );
				Log ( "Folder " + folders[i] + " processed");
			}
		}

		/// <summary>
		/// Processes each subfolder of a patient folder as a visit date; names that are not dates
		/// and dates after today are logged as errors and skipped.
		/// </summary>
		private void ProcessDates( string path, ObjectContext objectContext )
		{
			//	we now have a patient, now go through each daily folder
			string[] folders = Directory.GetDirectories( path, "*.*" );
			
			if ( folders.Length == 0 )
			{
				this.errorCnt++;
				Log ( "Missing date folders for patient " + this.processingPatient );
				return;
			}

			for ( int i=0;i<folders.Length;i++)
			{
				string folder = LastFolderInPath ( folders[i] );
				//	determine if it is a valid date or not
				if ( Uty.IsValidDate ( folder ) )
				{
					// For example, a folder named "2007-04-12" sets visitDate, which every
					// attachment created under that folder then uses.
					this.visitDate = DateTime.Parse ( folder );
					// Comparing against today means a folder dated today is still accepted.
					if ( this.visitDate > DateTime.Today.Date )
					{
						this.errorCnt++;
						Log ( "Folder " + folders[i] + " not processed");
						Log ( "Date is in the future, please use valid date for patient " + this.processingPatient + " (folder " + folder + ")" );
					}
					else
						ProcessTypes( folders[i], objectContext );
				}
				else
				{
					this.errorCnt++;
					Log ( "Invalid date for patient " + this.processingPatient + " (folder " + folder + ")" );
				}
			}
		}

		/// <summary>
		/// Parses the id and name from the folder name, counts the folder as processed, and walks
		/// its date folders if the patient exists or the run is validation only.
		/// </summary>
		private void ProcessPatientFolder( string path, ObjectContext objectContext )
		{
			//	determine the external id and patient name from the path - continue but report if not found
			string[] parts = LastFolderInPath( path).Split( ' ' );
			// Empty pieces from repeated spaces are skipped below, so only non-empty words count
			// toward id, last name and first name.
			if ( parts.Length == 0 )
				return;

			this.externalID		= string.Empty;
			this.lastName		= string.Empty;
			this.firstName		= string.Empty;
			int cntItems		= 0;
			// For "650181 Doe, Jane G" the words give id "650181", last name "Doe" and first name
			// "Jane"; the middle initial and anything after it are ignored.
			for ( int i=0;i<parts.Length;i++)
			{
				if ( parts[i].Length > 0 )
				{
					switch ( cntItems )
					{
						case 0:
							this.externalID		= RemoveUnwantedCharacters ( parts[i] );
							break;
						case 1:
							this.lastName		= RemoveUnwantedCharacters ( parts[i] );
							break;
						case 2:
							this.firstName		= RemoveUnwantedCharacters ( parts[i] );
							break;
					}
					cntItems++;
					if ( cntItems > 2 )
						break;
				}
			}

			// With no last name the label is just the id, and a first name is only added after a
			// last name.
			this.processingPatient = string.Empty;
			if ( !Uty.IsStringEmpty( this.externalID ) )
			{
				this.processingPatient += this.externalID;
			}
			else
			{
				Log( "Missing external id in path " + path );
				this.errorCnt++;
			}
			if ( !Uty.IsStringEmpty( this.lastName ) )
			{
				this.processingPatient += " " + this.lastName;
				if ( !Uty.IsStringEmpty( this.firstName ) )
				{
					this.processingPatient += ", " + this.firstName;
				}
			}


			// The count rises before the lookup, so patients who are not found still advance the
			// progress.
			this.patientsProcessCnt++;
			UpdateStatusBar();
			// In validation mode the dates and types are still checked for a patient that was not
			// found; in integrate mode that patient's folder is skipped.
			if ( PatientFound ( objectContext ) || this.validateOnly )
				ProcessDates( path, objectContext );
		}

		/// <summary>
		/// Runs one validation or integration pass over every top-level folder of the import path,
		/// treating each one as a patient folder.
		/// </summary>
		private void IntegrateProcessLoop()
		{
			// Counters, the results box and the type list are reset, so each run reports only its
			// own results.
			this.errorCnt				= 0;
			this.notFoundCnt			= 0;
			this.patientToProcessCnt	= 0;
			this.patientsProcessCnt		= 0;
			this.textBoxResults.Text	= "";
			this.importedAttachmentInfo.Clear();
			// The log is opened before the try block, and the finally block closes it again once
			// the run ends.
			this.CreateLogFile();
			try
			{
			this.stoppedByUser			= false;
			this.SetAppearance ( true );
			this.processingPatient	= string.Empty;
			this.externalID			= string.Empty;
			this.lastName			= string.Empty;
			this.firstName			= string.Empty;

			//	assume root is patient
			string[] folders		= Directory.GetDirectories( this.importPath, "*.*" );
			
			// Every top-level folder counts as a patient, whatever its name.
			this.patientToProcessCnt = folders.Length;
			for ( int i=0;i<folders.Length;i++)
			{
				// A fresh context per patient keeps each patient's changes separate, so one
				// SaveChanges call commits them together.
				using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					// Only this patient's files are queued for deletion.
					this.filenamesToDelete.Clear();
					UpdateStatusBar();
					ProcessPatientFolder( folders[i], objectContext );
					// On Stop, the loop leaves before saving, so the current patient's pending
					// changes are dropped when the context is disposed, and the summary is not
					// written.
					if ( this.stoppedByUser )
						break;
					if ( !this.validateOnly )
					{
						// Changes are saved before any file is deleted, so Move mode removes a
						// source file only after its attachment has been committed.
						objectContext.SaveChanges(true, 30, null, null);
						if ( this.importBulkAttachmentMode == ImportBulkAttachmentModes.Move && this.filenamesToDelete.Count > 0 )
						{
							this.DeleteImportedFiles( );
							RemovmeltaLias( folders[i] );
						}
					}
				}
			}
			// patientsProcessCnt stays zero only when the import path has no subfolders.
			UpdateStatusBar();
			if ( this.patientsProcessCnt == 0 )
			{
				MessageBox.Show ( this, "Could not find any patient folders to integrate.", "No patient folders", MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
			// Writes the type summary to the log and closes it.
			CloseLogFile();
			UpdateStatusBar();
			}
			finally
			{
				this.logWriter.Close();
				this.SetAppearance ( false );
			}
		}

		/// <summary>
		/// Runs the full pass in validation mode, which logs and counts problems without saving
		/// anything.
		/// </summary>
		private void buttonValidate_Click( object sender, EventArgs e )
		{
			this.validateOnly = true;
			IntegrateProcessLoop();
		}

		/// <summary>
		/// Opens the most recent log, either validation or integration, with the program the shell
		/// associates with its file type; the button does nothing before the first run.
		/// </summary>
		private void buttonViewLog_Click( object sender, EventArgs e )
		{
			if ( !Uty.IsStringEmpty( this.logFilename ) )
			{
				Process process = new System.Diagnostics.Process();
				process.StartInfo.ErrorDialog			= true;
				process.StartInfo.FileName				= this.logFilename;
				process.Start();
			}
		}

		/// <summary>
		/// The same button starts an integration run or, while its caption reads Stop, asks the
		/// running loop to stop after the current patient.
		/// </summary>
		private void buttonIntegrateStop_Click( object sender, EventArgs e )
		{
			if ( this.buttonIntegrateStop.Text == StopCaption )
			{
				// The click only reaches this point during a run because UpdateStatusBar pumps
				// messages.
				this.stoppedByUser = true;
			}
			else
			{
				this.validateOnly = false;
				IntegrateProcessLoop();
			}
		}

		/// <summary>
		/// Prevents the hosting form from closing during a run, which SetAppearance signals by
		/// disabling the cancel button.
		/// </summary>
		private void ControlBulkImportAttachment_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ( this.formCancelButton != null && this.formCancelButton.Enabled == false )
			{
				e.Cancel = true;
			}
		}
	}
}
