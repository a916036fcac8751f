/*
 * Imports every top-level file in a chosen folder as a named, typed attachment for the patient
 * whose external ID is taken from the file name. buttonImport_Click validates the inputs, disables
 * Close and Import, lists the files and starts a worker thread running ImportAttachments. That
 * thread walks the files through the shared index and saves each in its own object context. It
 * hands progress and errors to the UI through Invoke. CompleteImportAttchments then restores the
 * buttons. The fields files, index, cancelImport and objectContext are shared between the UI
 * thread and the worker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Attachments
{
	/// <summary>
	/// Bulk-imports a folder's files as named, typed attachments, one background thread per run.
	/// </summary>
	public class ControlImportAttachments : PrmDOUserControl
	{
		/// <summary>
		/// Set on the UI thread by buttonCancel_Click and read by the worker loop;
		/// buttonImport_Click resets it to false before each run.
		/// </summary>
		protected bool cancelImport = false;
		protected string[] files;
		/// <summary>
		/// Points at the file being processed and is read by UpdateProgress and the error calls
		/// while the worker waits on Invoke.
		/// </summary>
		protected int index;
		/// <summary>
		/// Used only by GetPerson for patient lookups; each file is saved through a separate, newly
		/// created context.
		/// </summary>
		protected ObjectContext objectContext;

		/// <summary>
		/// Lets the worker pass a file path and its exception to UpdateError through Invoke.
		/// </summary>
		protected delegate void UpdateErrorDelegate(string filePath, Exception e);

		private System.ComponentModel.IContainer components = null;

		private FindTextControl findAttachmentType;
		private PrmLabel labelPath;
		private PrmTextBox textPath;
		private PrmButton buttonLocation;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.ProgressBar progressBar;
		private PrmLabel labelProgress;
		private PrmPanel panelTop;
		private PrmTextBox textErrors;
		private PrmButton buttonImport;
		private PrmButton buttonCancel;
		private PrmTextBox textCurrentAttachment;
		private PrmTextBox textAttachmentName;
		private PrmLabel labelAttachmentName;

		public ControlImportAttachments()
		{
			InitializeComponent();
		}

		private void buttonLocation_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				this.folderBrowser.RootFolder = Environment.SpecialFolder.Desktop;
				if (this.folderBrowser.ShowDialog(this) == DialogResult.OK)
				{
					this.textPath.Text = this.folderBrowser.SelectedPath;
				}
			}
		}

		private void buttonImport_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				// An empty textPath is not checked here, but it fails the Directory.Exists test
				// below, so nothing starts without a folder.
				if (this.textAttachmentName.ValidateRequired() == false ||
					this.findAttachmentType.ValidateRequired() == false)
				{
					return;
				}

				if (Directory.Exists(this.textPath.Text) == false)
				{
					MessageBox.Show("The folder " + this.textPath.Text + " does not exist");
					return;
				}

				((FormClose)ParentDOForm).ButtonClose.Enabled = false;
				// Close and Import stay disabled until CompleteImportAttchments re-enables them.
				this.buttonCancel.Enabled = true;

				this.buttonImport.Enabled = false;
				this.cancelImport = false;
				// Only top-level files are taken. An empty folder ends at once through
				// CompleteImportAttchments.
				this.files = Directory.GetFiles(this.textPath.Text);
				this.index = 0;
				// Value is set to the index before each file, so with 10 files it shows 3 while
				// the fourth is read.
				this.progressBar.Maximum = this.files.Length;
				this.textErrors.Text = string.Empty;
				// Captured before the thread starts because GetPerson queries through this
				// context.
				this.objectContext = this.ParentDOForm.ObjectContext;

				// Not marked as a background thread, so it keeps running even if the dialog is
				// closed by other means.
				Thread thread = new Thread(this.ImportAttachments);
				thread.Name = "Import Attachments";
				thread.Start();
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				cancelImport = true;
			}
		}

		protected void ImportAttachments()
		{
			// Cancel is only checked between files, so the file in progress is still saved.
			while (this.index < this.files.Length && cancelImport == false)
			{
				string filePath = this.files[this.index];

				try
				{
					// Invoke runs on the UI thread and waits, so UpdateProgress still sees this
					// file's index.
					this.Invoke(new MethodInvoker(this.UpdateProgress));

					// A name with fewer than five parts makes GetPerson throw, which lands in the
					// catch below and is logged against this file.
					Guid personUID = this.GetPerson(Path.GetFileNameWithoutExtension(filePath));

					if (personUID == Guid.Empty)
					{
						// The index is advanced here because continue skips the increment at the
						// bottom of the loop.
						this.Invoke(new UpdateErrorDelegate(this.UpdateError), this.files[this.index], new ApplicationException("Could not match the Patient"));
						this.index++;
						continue;
					}

					// Each file gets its own context and save, so a failing file does not undo
					// earlier ones.
					using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
					{
						using (FileStream fileStream = File.OpenRead(filePath))
						{
							FetchSpecification<AttachmentGroup> attachmentGroupSpec = new FetchSpecification<AttachmentGroup>(objectContext);

							// The match is per patient and per name, so two patients can each get
							// an attachment with the same name.
							attachmentGroupSpec.Qualifier = Qualifier.Format("RelAttachmentGroupAttachmentGroup.PersonUid={0} AND Name={1}", personUID, this.textAttachmentName.Text);

							// An attachment group with this name already on the patient means the
							// file was imported before, so it is skipped without an error and a
							// folder can be run again without duplicates.
							if (attachmentGroupSpec.GetObject() != null)
							{
								// The index is bumped here because continue bypasses the increment
								// at the end of the loop.
								this.index++;
								continue;
							}

							// All three new objects are linked by the group's AttachmentGroupUid,
							// and RelAttachmentGroup ties that group to the patient.
							RelAttachmentGroup relAttachmentGroup = objectContext.CreateObject<RelAttachmentGroup>();
							AttachmentGroup attachmentGroup = objectContext.CreateObject<AttachmentGroup>();
							Attachment attachment = objectContext.CreateObject<Attachment>();
							RawAttachment rawAttachment = attachment.RawAttachment;

							relAttachmentGroup.PersonUid = personUID;
							relAttachmentGroup.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;

							attachmentGroup.AttachmentTypeUid = this.findAttachmentType.SelectedGuid;
							attachmentGroup.Name = this.textAttachmentName.Text;

							attachment.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
							// This holds the extension with its dot, such as ".pdf".
							attachment.AttachmentContentType = Path.GetExtension(filePath);
							// Directory.GetFiles returns full paths, so the stored FileName
							// includes the folder.
							attachment.FileName = this.files[index];
							attachment.Name = this.textAttachmentName.Text;
							attachment.AttachmentContentSize = (int)fileStream.Length;

							// The buffer is sized from the stream length, so it matches
							// AttachmentContentSize.
							byte[] buffer = new byte[fileStream.Length];

							fileStream.Read(buffer, 0, buffer.Length);
							rawAttachment.AttachmentContent = buffer;
						}

						// Runs after the stream is closed; the content is already held in the
						// buffer.
						objectContext.SaveChanges(true);
					}
				}
				catch (Exception e)
				{
					// Catches any failure from lookup, reading or saving, logs it, and lets the
					// loop continue with the next file.
					this.Invoke(new UpdateErrorDelegate(this.UpdateError), filePath, e);
				}

				this.index++;
			}

			// Reached after the last file or after a cancel, and restores the buttons on the UI
			// thread.
			this.Invoke(new MethodInvoker(this.CompleteImportAttchments));
		}

		protected void UpdateProgress()
		{
			try
			{
				this.textCurrentAttachment.Text = this.files[this.index];
				// index stays below files.Length in the loop, so Value stays within 0 and Maximum;
				// any exception is swallowed.
				this.progressBar.Value = this.index;
			}
			catch (Exception) { }
		}

		protected void UpdateError(string filePath, Exception e)
		{
			try
			{
				// Appends one line per failed file, for example "Could not import C:\in\a.pdf
				// because Could not match the Patient".
				this.textErrors.Text += string.Format("Could not import {0} because {1}{2}", filePath, e.Message, System.Environment.NewLine);
			}
			catch (Exception) { }
		}

		protected void CompleteImportAttchments()
		{
			((FormClose)ParentDOForm).ButtonClose.Enabled = true;
			this.buttonCancel.Enabled = false;
			this.buttonImport.Enabled = true;
			this.textCurrentAttachment.Text = string.Empty;
			this.progressBar.Value = 0;
		}

		protected Guid GetPerson(string fileName)
		{
			// For "a_b_c_d_123_x" the split gives six parts and parts[4] is "123"; any parts after
			// the fifth are ignored.
			string[] parts = fileName.Split('_');

			// Names need at least five underscore-separated parts, and the fifth is the external
			// ID: "a_b_c_d_12345" gives "12345". A shorter name throws, and the loop logs it as an
			// error.
			if (parts.Length < 5)
			{
				throw new ApplicationException("The filename wasn't of the correct format");
			}

			FetchSpecification<Patient> patientSpec = new FetchSpecification<Patient>(this.objectContext);

			patientSpec.Qualifier = Qualifier.Format("ExternalID={0}", parts[4] ?? "");

			Patient patient = patientSpec.GetObject();

			if (patient != null)
			{
				return patient.PersonUid;
			}

			// Guid.Empty tells ImportAttachments that no patient matched, which it logs as an
			// error for the file.
			return Guid.Empty;
		}

		/// <summary>
		/// Hides the base ShowDialog and hosts the control in a FormClose, which ImportAttachments
		/// and CompleteImportAttchments cast ParentDOForm to; the form is disposed once the dialog
		/// closes.
		/// </summary>
		public static new void ShowDialog(IWin32Window parent)
		{

			using (FormClose form = new FormClose("Import Attachments", new ControlImportAttachments(), true))
			{
				form.ShowDialog(parent);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds designer-created parts such as the buttons and panel, so disposing
			// it releases them with the control.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.findAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelPath = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textPath = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.buttonLocation = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.labelProgress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.panelTop = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.textAttachmentName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelAttachmentName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textCurrentAttachment = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonImport = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.textErrors = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPath)).BeginInit();
			this.panelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textAttachmentName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCurrentAttachment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textErrors)).BeginInit();
			this.SuspendLayout();
			// 
			// findAttachmentType
			// 
			this.findAttachmentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.findAttachmentType.BackColor = System.Drawing.SystemColors.Control;
			this.findAttachmentType.FindTableName = "ListAttachmentType";
			this.findAttachmentType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.findAttachmentType.LabelText = "Attachment Type";
			this.findAttachmentType.LeftSideOffset = 96;
			this.findAttachmentType.Location = new System.Drawing.Point(6, 29);
			this.findAttachmentType.Name = "findAttachmentType";
			this.findAttachmentType.Required = true;
			this.findAttachmentType.Size = new System.Drawing.Size(457, 20);
			this.findAttachmentType.TabIndex = 0;
			this.findAttachmentType.ToolTipText = "";
			// 
			// labelPath
			// 
			this.labelPath.AutoSize = true;
			this.labelPath.Location = new System.Drawing.Point(3, 58);
			this.labelPath.Name = "labelPath";
			this.labelPath.Size = new System.Drawing.Size(48, 13);
			this.labelPath.TabIndex = 1;
			this.labelPath.Text = "Location";
			this.labelPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textPath
			// 
			this.textPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textPath.Label = this.labelPath;
			this.textPath.Location = new System.Drawing.Point(100, 55);
			this.textPath.Name = "textPath";
			this.textPath.Required = true;
			this.textPath.Size = new System.Drawing.Size(338, 22);
			this.textPath.TabIndex = 2;
			// 
			// buttonLocation
			// 
			this.buttonLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonLocation.Location = new System.Drawing.Point(441, 54);
			this.buttonLocation.Name = "buttonLocation";
			this.buttonLocation.Size = new System.Drawing.Size(22, 22);
			this.buttonLocation.TabIndex = 3;
			this.buttonLocation.Text = "...";
			this.buttonLocation.UseVisualStyleBackColor = true;
			this.buttonLocation.Click += new System.EventHandler(this.buttonLocation_Click);
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar.Location = new System.Drawing.Point(58, 81);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(408, 23);
			this.progressBar.TabIndex = 4;
			// 
			// labelProgress
			// 
			this.labelProgress.AutoSize = true;
			this.labelProgress.Location = new System.Drawing.Point(3, 84);
			this.labelProgress.Name = "labelProgress";
			this.labelProgress.Size = new System.Drawing.Size(48, 13);
			this.labelProgress.TabIndex = 5;
			this.labelProgress.Text = "Progress";
			this.labelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.textAttachmentName);
			this.panelTop.Controls.Add(this.labelAttachmentName);
			this.panelTop.Controls.Add(this.textCurrentAttachment);
			this.panelTop.Controls.Add(this.buttonCancel);
			this.panelTop.Controls.Add(this.buttonImport);
			this.panelTop.Controls.Add(this.findAttachmentType);
			this.panelTop.Controls.Add(this.buttonLocation);
			this.panelTop.Controls.Add(this.labelProgress);
			this.panelTop.Controls.Add(this.labelPath);
			this.panelTop.Controls.Add(this.progressBar);
			this.panelTop.Controls.Add(this.textPath);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(469, 162);
			this.panelTop.TabIndex = 6;
			// 
			// textAttachmentName
			// 
			this.textAttachmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textAttachmentName.Label = this.labelAttachmentName;
			this.textAttachmentName.Location = new System.Drawing.Point(100, 3);
			this.textAttachmentName.Name = "textAttachmentName";
			this.textAttachmentName.Required = true;
			this.textAttachmentName.Size = new System.Drawing.Size(363, 22);
			this.textAttachmentName.TabIndex = 10;
			// 
			// labelAttachmentName
			// 
			this.labelAttachmentName.AutoSize = true;
			this.labelAttachmentName.Location = new System.Drawing.Point(3, 6);
			this.labelAttachmentName.Name = "labelAttachmentName";
			this.labelAttachmentName.Size = new System.Drawing.Size(92, 13);
			this.labelAttachmentName.TabIndex = 9;
			this.labelAttachmentName.Text = "Attachment Name";
			this.labelAttachmentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textCurrentAttachment
			// 
			this.textCurrentAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textCurrentAttachment.Location = new System.Drawing.Point(58, 111);
			this.textCurrentAttachment.Name = "textCurrentAttachment";
			this.textCurrentAttachment.ReadOnly = true;
			this.textCurrentAttachment.Size = new System.Drawing.Size(405, 22);
			this.textCurrentAttachment.TabIndex = 8;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Enabled = false;
			this.buttonCancel.Location = new System.Drawing.Point(137, 136);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 22);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonImport
			// 
			this.buttonImport.Location = new System.Drawing.Point(56, 136);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.Size = new System.Drawing.Size(75, 22);
			this.buttonImport.TabIndex = 6;
			this.buttonImport.Text = "Import";
			this.buttonImport.UseVisualStyleBackColor = true;
			this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
			// 
			// textErrors
			// 
			this.textErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textErrors.Location = new System.Drawing.Point(0, 162);
			this.textErrors.Multiline = true;
			this.textErrors.Name = "textErrors";
			this.textErrors.ReadOnly = true;
			this.textErrors.Size = new System.Drawing.Size(469, 138);
			this.textErrors.TabIndex = 7;
			// 
			// ControlImportAttachments
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textErrors);
			this.Controls.Add(this.panelTop);
			this.Name = "ControlImportAttachments";
			this.Size = new System.Drawing.Size(469, 300);
			((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPath)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textAttachmentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCurrentAttachment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textErrors)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
