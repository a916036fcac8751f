/*
 * Imports either one chosen file or every file in a chosen directory, one file at a time, by
 * sending each file's text to a server polling task. buttonImport_Click builds the files array and
 * starts the first file. ImportFile reads a file, keeps the task id in taskUid and starts
 * statusTimer. Each tick polls that task and shows its status and percent. When the task
 * completes, the tick disposes it and either starts the next file, using index, or closes the
 * parent form after the last file.
 */
using cyviRix.Framework.Service;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls
	{
	public class ControlImportXml : PrmDOUserControl
		{
		/// <summary>
		/// Holds Guid.Empty while no task is being polled, which makes statusTimer_Tick return
		/// without doing anything.
		/// </summary>
		protected Guid taskUid = Guid.Empty;
		private string[] files;
		/// <summary>
		/// Points at the next file to import, so while a file is running it is one past that file's
		/// position in files.
		/// </summary>
		private int index;

		public ControlImportXml()
			{
			InitializeComponent();
			}

		/// <summary>
		/// The Import button has been clicked.
		/// </summary>
		private void buttonImport_Click(object sender, EventArgs e)
			{
			using (PrmCursor cursor = new PrmCursor(this))
				{
				// If "Import File" was clicked, make sure a file name is specified.
				if (radioFileToImport.Checked)
					{
					if (string.IsNullOrEmpty(txtFile.Text))
						{
						MessageBox.Show(this, "You must have a valid file to import", "Import Error");
						return;
						}
					files = new string[] { txtFile.Text };
					}

				// If "Import Directory" was clicked, make sure a directory is specified.
				else
					{
					if (string.IsNullOrEmpty(textDirectory.Text))
						{
						MessageBox.Show(this, "You must have a valid directory to import", "Import Error");
						return;
						}
					// Get the list of files.
					try
						{
						// Takes every file directly inside the directory whatever its extension,
						// without looking in subdirectories.
						files = Directory.GetFiles(textDirectory.Text);
						}
					catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
						{
						MessageBox.Show(this, "Unable to read the directory to import: " + ex.Message, "Import Error");
						return;
						}
					}
				// Reset the files progress bar.
				progressFiles.Maximum = files.Length;
				progressFiles.Value = index = 0;
				// An empty directory leaves both progress bars at zero and starts no task.
				if (files.Length == 0)
					{
					return;
					}
				}

			// Reset the tables progress bar.
			progressTables.Value = 0;
			progressFiles.Value = index;
			// The post-increment imports files[0] and leaves index at 1. The files bar counts
			// finished files: with 3 files it shows 0, then 1, then 2 as the third file starts.
			ImportFile(files[index++]);
			}

		/// <summary>
		/// The import file button has been clicked.
		/// </summary>
		private void buttonFile_Click(object sender, System.EventArgs e)
			{
			using (PrmCursor cursor = new PrmCursor(this))
				{
				using (OpenFileDialog dialog = new OpenFileDialog())
					{
					dialog.Filter = "XML File (*.xml)|*.xml|All Files (*.*)|*.*";
					if (dialog.ShowDialog(this) == DialogResult.Cancel)
						{
						return;
						}
					txtFile.Text = dialog.FileName;
					}
				}
			}

		/// <summary>
		/// The import directory button has been clicked.
		/// </summary>
		private void buttonDirectory_Click(object sender, EventArgs e)
			{
			using (PrmCursor cursor = new PrmCursor(this))
				{
				using (FolderBrowserDialog dialog = new FolderBrowserDialog())
					{
					if (dialog.ShowDialog(this) == DialogResult.Cancel)
						{
						return;
						}
					textDirectory.Text = dialog.SelectedPath;
					}
				}
			}

		private void statusTimer_Tick(object sender, EventArgs e)
			{
			if (taskUid == Guid.Empty)
				{
				return;
				}

			string status;
			int percent;
			// Fills status and percent on every poll, whether or not the task has finished.
			if (ServiceTaskManagerClient.IsComplete(PrmApplication.RuntimeContext, taskUid, out status, out percent))
				{
				// The timer is stopped and taskUid cleared before the next ImportFile call, which
				// sets both again for the new task.
				statusTimer.Stop();
				ServiceTaskManagerClient.Dispose(PrmApplication.RuntimeContext, taskUid);
				taskUid = Guid.Empty;
				// With 3 files, index is 3 once the third task completes, so the else branch
				// closes the form.
				if (index < files.Length)
					{
					progressTables.Value = 0;
					progressFiles.Value = index;
					ImportFile(files[index++]);
					}
				else
					{
					((Form)this.ParentForm).Close();
					}
				}
			// These run after any new file has started, so the completed task's final status and
			// percent replace the zero set just above until the next tick.
			textStatus.Text = status;
			progressTables.Value = percent;
			}

		/// <summary>
		/// One of the radio buttons has been clicked.
		/// </summary>
		private void radio_CheckedChanged(object sender, EventArgs e)
			{
			using (PrmCursor cursor = new PrmCursor(this))
				{
				// Only the text box that matches the checked radio button stays editable.
				txtFile.ReadOnly = !radioFileToImport.Checked;
				textDirectory.ReadOnly = !radioImportDirectory.Checked;
				}
			}

		/// <summary>
		/// Start the XML import of a file.
		/// </summary>
		/// <param name="filename"></param>
		protected void ImportFile(string filename)
			{
			// Shows the file in progress, so after a directory import the box holds the last
			// file's path.
			txtFile.Text = filename;
			//read in file
			try
				{
				using (var tr = new StreamReader(filename))
					{
					string xmlData = tr.ReadToEnd();
					// The whole file text is the task's only argument. The timer starts only if
					// reading the file and starting the task both succeed.
					taskUid = ServiceTaskManagerClient.StartPollingTask(PrmApplication.RuntimeContext, typeof(ImportTSql), new object[] { xmlData });
					statusTimer.Start();
					}
				}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
				{
				MessageBox.Show(this, "Unable to read the file to import: " + ex.Message, "Import Error");
				}
			}

		#region =======================================Form Start ==========
		/// <summary>
		/// Start the screen.
		/// </summary>
		public static void Start(PrmForm parent)
			{
			// Opens a FormClose with the title "Import XML", hosting this control's type.
			PrmForm.StartThreadedForm(typeof(FormClose), new object[] { "Import XML", typeof(ControlImportXml) });
			}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			this.txtFile = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.buttonFile = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.progressTables = new System.Windows.Forms.ProgressBar();
			this.textStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.buttonImport = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.statusTimer = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmTimer(this.components);
			this.radioFileToImport = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioImportDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.textDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.buttonDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.progressFiles = new System.Windows.Forms.ProgressBar();
			this.labelFiles = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.txtFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDirectory)).BeginInit();
			this.SuspendLayout();
			// 
			// txtFile
			// 
			this.txtFile.Anchor = System.Windows.Forms.AnchorStyles.Top
									| System.Windows.Forms.AnchorStyles.Left
									| System.Windows.Forms.AnchorStyles.Right;
			this.txtFile.Location = new System.Drawing.Point(145, 4);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(266, 27);
			this.txtFile.TabIndex = 1;
			// 
			// buttonFile
			// 
			this.buttonFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonFile.Location = new System.Drawing.Point(417, 4);
			this.buttonFile.Name = "buttonFile";
			this.buttonFile.Size = new System.Drawing.Size(24, 22);
			this.buttonFile.TabIndex = 2;
			this.buttonFile.Text = "...";
			this.buttonFile.UseVisualStyleBackColor = true;
			this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
			// 
			// progressTables
			// 
			this.progressTables.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.progressTables.Location = new System.Drawing.Point(69, 122);
			this.progressTables.Name = "progressTables";
			this.progressTables.Size = new System.Drawing.Size(372, 23);
			this.progressTables.Step = 2;
			this.progressTables.TabIndex = 3;
			// 
			// textStatus
			// 
			this.textStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textStatus.Location = new System.Drawing.Point(7, 151);
			this.textStatus.Name = "textStatus";
			this.textStatus.ReadOnly = true;
			this.textStatus.Size = new System.Drawing.Size(434, 27);
			this.textStatus.TabIndex = 4;
			// 
			// buttonImport
			// 
			this.buttonImport.Location = new System.Drawing.Point(145, 65);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.Size = new System.Drawing.Size(75, 22);
			this.buttonImport.TabIndex = 5;
			this.buttonImport.Text = "Import";
			this.buttonImport.UseVisualStyleBackColor = true;
			this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
			// 
			// statusTimer
			// 
			this.statusTimer.Interval = 1000;
			this.statusTimer.Tick += new System.EventHandler(this.statusTimer_Tick);
			// 
			// radioFileToImport
			// 
			this.radioFileToImport.AutoSize = true;
			this.radioFileToImport.AutoUseParentDataObject = false;
			this.radioFileToImport.Checked = true;
			this.radioFileToImport.Location = new System.Drawing.Point(7, 4);
			this.radioFileToImport.Name = "radioFileToImport";
			this.radioFileToImport.Size = new System.Drawing.Size(113, 22);
			this.radioFileToImport.TabIndex = 6;
			this.radioFileToImport.TabStop = true;
			this.radioFileToImport.Text = "File to Import";
			this.radioFileToImport.UseVisualStyleBackColor = true;
			this.radioFileToImport.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
			// 
			// radioImportDirectory
			// 
			this.radioImportDirectory.AutoSize = true;
			this.radioImportDirectory.AutoUseParentDataObject = false;
			this.radioImportDirectory.Location = new System.Drawing.Point(7, 32);
			this.radioImportDirectory.Name = "radioImportDirectory";
			this.radioImportDirectory.Size = new System.Drawing.Size(132, 22);
			this.radioImportDirectory.TabIndex = 7;
			this.radioImportDirectory.Text = "Import Directory";
			this.radioImportDirectory.UseVisualStyleBackColor = true;
			this.radioImportDirectory.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
			// 
			// textDirectory
			// 
			this.textDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textDirectory.Location = new System.Drawing.Point(145, 32);
			this.textDirectory.Name = "textDirectory";
			this.textDirectory.ReadOnly = true;
			this.textDirectory.Size = new System.Drawing.Size(266, 27);
			this.textDirectory.TabIndex = 8;
			// 
			// buttonDirectory
			// 
			this.buttonDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDirectory.Location = new System.Drawing.Point(417, 32);
			this.buttonDirectory.Name = "buttonDirectory";
			this.buttonDirectory.Size = new System.Drawing.Size(24, 22);
			this.buttonDirectory.TabIndex = 9;
			this.buttonDirectory.Text = "...";
			this.buttonDirectory.UseVisualStyleBackColor = true;
			this.buttonDirectory.Click += new System.EventHandler(this.buttonDirectory_Click);
			// 
			// progressFiles
			// 
			this.progressFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.progressFiles.Location = new System.Drawing.Point(69, 93);
			this.progressFiles.Name = "progressFiles";
			this.progressFiles.Size = new System.Drawing.Size(372, 23);
			this.progressFiles.Step = 2;
			this.progressFiles.TabIndex = 10;
			// 
			// labelFiles
			// 
			this.labelFiles.AutoSize = true;
			this.labelFiles.Location = new System.Drawing.Point(4, 93);
			this.labelFiles.Name = "labelFiles";
			this.labelFiles.Size = new System.Drawing.Size(37, 17);
			this.labelFiles.TabIndex = 11;
			this.labelFiles.Text = "Files";
			this.labelFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel1
			// 
			this.prmLabel1.AutoSize = true;
			this.prmLabel1.Location = new System.Drawing.Point(4, 122);
			this.prmLabel1.Name = "prmLabel1";
			this.prmLabel1.Size = new System.Drawing.Size(51, 17);
			this.prmLabel1.TabIndex = 12;
			this.prmLabel1.Text = "Tables";
			this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlImportXml
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.prmLabel1);
			this.Controls.Add(this.labelFiles);
			this.Controls.Add(this.progressFiles);
			this.Controls.Add(this.buttonDirectory);
			this.Controls.Add(this.textDirectory);
			this.Controls.Add(this.radioImportDirectory);
			this.Controls.Add(this.radioFileToImport);
			this.Controls.Add(this.buttonImport);
			this.Controls.Add(this.textStatus);
			this.Controls.Add(this.progressTables);
			this.Controls.Add(this.buttonFile);
			this.Controls.Add(this.txtFile);
			this.Name = "ControlImportXml";
			this.Size = new System.Drawing.Size(446, 184);
			((System.ComponentModel.ISupportInitialize)(this.txtFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDirectory)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			}
		#endregion
		private IContainer components;
		private PrmTextBox txtFile;
		private PrmButton buttonFile;
		private ProgressBar progressTables;
		private PrmTextBox textStatus;
		private PrmButton buttonImport;
		private PrmTimer statusTimer;
		private PrmRadioButton radioFileToImport;
		private PrmRadioButton radioImportDirectory;
		private PrmTextBox textDirectory;
		private PrmButton buttonDirectory;
		private ProgressBar progressFiles;
		private PrmLabel labelFiles;
		private PrmLabel prmLabel1;
		}
	}
