using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Framework.Activation;
using System.Threading;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote
{
	public class ShellAttachment : IDisposable
	{
		#region Member Variables
		private bool disposed = false;
		private bool readOnly = false;
		private string fullPath;
		private bool clearTempFolder = true;
		private Attachment attachment = null;
		private Control owner;
		private FileSystemWatcher watcher = null;
		private string overridePrinterName = null;

		protected event EventHandler onAttachmentChanged = null;
		public event EventHandler AttachmentChanged
		{
			add
			{
				this.onAttachmentChanged = (EventHandler) Delegate.Combine(this.onAttachmentChanged, value);
			}
			remove
			{
				// Removing any handler also stops the watcher, even when other handlers remain
				// subscribed.
				if (this.watcher != null)
				{
					StopFileWatch();
				}
				this.onAttachmentChanged = (EventHandler) Delegate.Remove(this.onAttachmentChanged, value);
			}
		}
		private bool watchForChanges = true;

		private static List<string> filesBeingWatched = new List<string>();
		private static int writingAttachment = 0;
		#endregion

		private const string tempPRMPath = "PRM_Temp\\";
		private const string warningMsg = "\n\nPlease make sure you save all changes in your attachment before" +
			" closing this window.  Any changes made in the attachment after you close this will be lost.";
		private const string unableToUpdateMsg = "\n\nIf another process is using the file, you may wish to close the other process" +
			" and then press the \"Retry\" button to save any changes you may have made.";

		#region Constructors and Destructors
		public ShellAttachment()
		{
		}
		public ShellAttachment(bool userWillCleanup)
		{
			if (userWillCleanup)
			{
				this.clearTempFolder = false;
			}
		}

		#region IDisposable Members
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		private void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{// -- Dispose managed resources --
					// detach file watcher if still attached
					StopFileWatch();

					// release reference to attachment, in case we own it exclusively
					attachment = null;
				}
			}
			// Set on every call, so repeated Dispose calls do nothing further.
			this.disposed = true;
		}
		#endregion
		#endregion

		#region Event triggers
		protected void OnAttachmentChanged()
		{
			if (this.onAttachmentChanged != null)
			{
				this.onAttachmentChanged(this, EventArgs.Empty);
			}
		}
		#endregion

		/// <summary>
		/// How to look for changes
		/// </summary>
		void watcher_Changed(object sender, FileSystemEventArgs e)
		{
			try
			{
				if (!IsDisposed && e.ChangeType == WatcherChangeTypes.Changed)
				{
					DialogResult dres = DialogResult.Retry;
					bool retry = true;

					// Loops until the copy is read back (OK) or the user cancels. The first IO or
					// access failure waits two seconds and retries silently; later failures ask
					// the user.
					while (dres == DialogResult.Retry)
					{
						try
						{
							//open file shared read/write, in case our reader is still running somewhere
							FileStream stream = new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
							byte[] contents = new byte[stream.Length];
							stream.Read(contents, 0, (int)stream.Length);
							stream.Close();

							// Size and content are set together so AttachmentContentSize always
							// matches the stored bytes.
							attachment.AttachmentContentSize = contents.Length;
							attachment.RawAttachment.AttachmentContent = contents;

							OnAttachmentChanged();
							dres = DialogResult.OK;
						}
						catch (IOException caught)
						{
							// sometimes this does get written to while we are reading from it,
							//		we'll wait a few seconds, if its still there the second time around, we prompt the user
							if (retry)
							{
								Thread.Sleep(2000);
								dres = DialogResult.Retry;
								retry = false;
							}
							else
							{
								dres = MessageBox.Show(caught.Message + unableToUpdateMsg, "Cannot Update",
									MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
							}
						}
						catch (UnauthorizedAccessException uaCaught)
						{
							// you had better be able to update this else this will also fail
							if (retry)
							{
								Thread.Sleep(2000);
								dres = DialogResult.Retry;
								retry = false;
							}
							else
							{
								dres = MessageBox.Show(uaCaught.Message + unableToUpdateMsg, "Unauthorized Access - Cannot Update",
									MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
							}

						}
					}
				}
			}
			catch (Exception ue)
			{
				ExceptionUI.DisplayException(ue);
			}
		}

		private void CreateFullPath()
		{
			string extension = string.Empty;

			// attempt to use content type.  example: image/jpeg or video/mpeg or application/msword
			if (!Uty.IsStringEmpty(attachment.AttachmentContentType)) {
				extension = attachment.AttachmentContentType;
			}

			if (!Uty.IsStringEmpty(attachment.FileName) && Uty.IsStringEmpty(extension)) {
				extension = Path.GetExtension(attachment.FileName);
			}

			CreateFullPath(extension);
		}

		private void CreateFullPath(string extension)
		{
			string path = Path.GetTempPath() + tempPRMPath;

			Directory.CreateDirectory(path);
			// Content types such as "image/jpeg" contain '/', which is an invalid file name
			// character and is stripped here, so the type ends up as part of the file suffix.
			foreach (char c in Path.GetInvalidFileNameChars()) {
				extension = extension.Replace(c.ToString(), string.Empty);
			}
			// Only the first character is checked, so an extension already starting with "." is
			// kept as it is and a bare one like "pdf" becomes ".pdf".
			if (extension.Length > 0 && extension.Substring(0, 1) != ".") {
				// it needs a . infront of the extension... and shell execute doesn't seem to care if it already has the full
				// extension... so for saftey i don't append the ext to the string, but just check the first char
				extension = "." + extension;
			}

			// A new GUID per call makes each copy a distinct name, so FileMode.CreateNew in the
			// callers does not collide with an earlier copy.
			fullPath = path + Guid.NewGuid() + extension;
		}

		private bool ShellToFile(string filename, bool printing)
		{
			using (Process p = new Process()) {
				p.StartInfo.ErrorDialog = true;
				p.StartInfo.FileName = filename;

				// PrintTo passes the printer name as the argument; without an override the
				// associated application's default Print verb is used.
				if (printing) {
					if (this.overridePrinterName != null) {
						p.StartInfo.Arguments = "\"" + this.overridePrinterName + "\"";
						p.StartInfo.Verb = "PrintTo";
					}
					else {
						p.StartInfo.Verb = "Print";
					}

					// Printing runs hidden with no error dialog; a start failure surfaces only as
					// the wrapped ApplicationException.
					p.StartInfo.ErrorDialog = false;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				}

				try {
					return p.Start();
				}
				catch (Exception ex) {
					throw new ApplicationException(string.Format("ShellExecute File {0} for printing {1}", filename, printing), ex);
				}
			}
		}

		#region Linked
		private bool OpenLinkedAttachment(bool printing)
		{
			DialogResult dres = DialogResult.Retry;

			while (dres == DialogResult.Retry)
			{
				FileStream fileExists;
				try
				{
					// Opening and closing the stream only probes that the linked file is reachable
					// before handing it to the shell.
					fileExists = new FileStream(attachment.FilePath, FileMode.Open);
					fileExists.Close();
					dres = DialogResult.OK;
					return ShellToFile(attachment.FilePath, printing);
				}
				catch (IOException caught)
				{
					string msg = "Cannot open linked attachment.\n\n" + caught.Message;
					dres = MessageBox.Show(
						msg,
						"Linked Attachment Error",
						MessageBoxButtons.RetryCancel,
						MessageBoxIcon.Error
					);
				}
				catch (UnauthorizedAccessException uaCaught)
				{
					MessageBox.Show(uaCaught.Message,
						"Unauthorized Access",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);

					// Access errors are not retryable, so the loop ends and false is returned.
					dres = DialogResult.Cancel;
				}
			}
			return false;
		}
		#endregion

		#region UnLinked
		private bool OpenUnlinkedAttachment(bool printing)
		{
			CreateFullPath();
			// While this counter is above zero, DeleteTempFiles skips the whole folder so a copy
			// being written or about to be watched is not removed. It is static and shared by all
			// instances.
			writingAttachment++;
			try {
				FileStream fs = new FileStream(fullPath, FileMode.CreateNew);

				// GraphicNote content takes precedence, then consent form data, then the raw
				// attachment bytes. A null consent payload leaves an empty file.
				if (attachment.GraphicNoteUid != Guid.Empty) {
					fs.Write(attachment.GraphicNote.AttachmentContent, 0, attachment.GraphicNote.AttachmentContent.Length);
				}
				else if (attachment.ConsentFormUid != Guid.Empty) {
					byte[] pdfData = attachment.GetConsentAttachmentData;
					if (pdfData != null) {
						fs.Write(pdfData, 0, pdfData.Length);
					}
				}
				else {
					fs.Write(attachment.RawAttachment.AttachmentContent, 0, attachment.RawAttachment.AttachmentContent.Length);
				}

				fs.Close();

				// The read-only attribute is set after writing and before shelling, so the opening
				// application sees a read-only file.
				if (readOnly) {
					FileInfo fi = new FileInfo(fullPath);
					fi.Attributes = FileAttributes.ReadOnly;
				}

				bool ret = ShellToFile(fullPath, printing);
				// Read-only copies are never watched, since edits to them are not expected to be
				// stored back.
				if (!readOnly && watchForChanges) {
					if (watcher != null) {
						StopFileWatch();
					}
					watcher = new FileSystemWatcher();
					// Raise change events on the owner's UI thread.
					watcher.SynchronizingObject = this.owner;
					watcher.Path = Path.GetDirectoryName(fullPath);
					watcher.Filter = Path.GetFileName(fullPath);
					watcher.NotifyFilter = (NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.Attributes
						| NotifyFilters.Size | NotifyFilters.LastAccess | NotifyFilters.Security);
					watcher.Changed += new FileSystemEventHandler(watcher_Changed);

					lock (filesBeingWatched) {
						// Recording the path keeps DeleteTempFiles from deleting a copy whose
						// edits are still being stored back. Nothing shown removes it from this
						// list.
						filesBeingWatched.Add(fullPath);
					}

					// it looks like it needs a moment (750ms), otherwise it triggers the watcher event..
					//		and found, at least on this workstation, that the sleep between 500-700 miliseconds...
					//		is not always (actually is rarely) enough time, so we're upping it to 750 to be safe
					Thread.Sleep(750);
					// Events are enabled only after the pause, so changes the opening application
					// makes while loading are not taken as user edits.
					watcher.EnableRaisingEvents = true;
				}
				return ret;
			}
			finally
			{
				writingAttachment--;
			}
		}
		#endregion

		#region OpenData

		// Open binary data
		public bool OpenData(bool printing, byte[] data, string extension)
		{
			CreateFullPath(extension);
			writingAttachment++;
			try {
				FileStream fs = new FileStream(fullPath, FileMode.CreateNew);
				fs.Write(data, 0, data.Length);
				fs.Close();

				if (readOnly) {
					FileInfo fi = new FileInfo(fullPath);
					fi.Attributes = FileAttributes.ReadOnly;
				}

				bool ret = ShellToFile(fullPath, printing);
				return ret;
			}
			finally {
				writingAttachment--;
			}
		}
		#endregion

		#region AddIns
		protected ListAddIn GetAddIn(ObjectContext objectContext, string attachmentContentType)
		{
			ListAddInFactory d = new ListAddInFactory(objectContext);

			// not the most effcient, you can just search for the attachmentContentType, but for demo purposes it works
			foreach (ListAddIn ad in d.FindAllObjects())
			{
                string contentType = ad.AttachmentContentType;
                if (!Uty.IsStringEmpty(contentType))
                {
                    string[] types = contentType.Split(';');
                    foreach (string s in types)
                    {
                        if (String.Compare(s, attachmentContentType, true) == 0)
                        {
                            return ad;
                        }
                    }
                }
			}

			return null;
		}

		protected bool OpenAddInAttachment(ListAddIn ad)
		{
			using (IAddInAttachment addIn = (IAddInAttachment)TypeResolver.CreateInstance(ad.ViewerAssemblyQualifiedName)) {
				addIn.Init(ad, this.owner);

				// Visit and patient come from the first group relation only, and are left unset
				// when there is no group.
				if (this.attachment != null && this.attachment.AttachmentGroup != null && this.attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup.Count > 0) {
					RelAttachmentGroup first = this.attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0];
					if (first.Visit != null) {
						addIn.Visit = first.Visit;
					}
					if (first.Person.PatientPerson != null) {
						addIn.Patient = first.Person.PatientPerson;
					}
				}

				IAddIn_AttachmentInfo attInfo = new IAddIn_AttachmentInfo();
				attInfo.filename = attachment.FileName;
				attInfo.buffer = attachment.RawAttachment.AttachmentContent;
				attInfo.contentType = attachment.AttachmentContentType;
				attInfo.Date = attachment.FileDate;
				attInfo.attachmentUid = attachment.AttachmentUid;
				attInfo.DiscreteData = attachment.IntermediateData;

				bool saved = false;
				// The add-in fills attInfo and sets saved; only then are the buffer and discrete
				// data copied back and listeners notified.
				addIn.Display(ref attInfo, this.readOnly, out saved);

				if (saved) {
					attachment.AttachmentContentSize = attInfo.buffer.Length;
					attachment.RawAttachment.AttachmentContent = attInfo.buffer;
					attachment.IntermediateData = attInfo.DiscreteData;
					OnAttachmentChanged();
				}
				// Returns true whether or not the add-in saved anything.
				return true;
			}
		}
		#endregion

		#region Properties
		public bool ReadOnly
		{
			set
			{
				this.readOnly = value;
			}
			get
			{
				return this.readOnly;
			}
		}
		public bool WatchForChanges
		{
			set
			{
				this.watchForChanges = value;
			}
			get
			{
				 return this.watchForChanges;
			}
		}
		/// <summary>
		/// Attacment Ojbect to shell to a file
		/// </summary>
		public Attachment Attachment
		{
			get
			{
				return attachment;
			}
			set
			{
				attachment = value;
			}
		}

		public string OverridePrinterName
		{
			set { this.overridePrinterName = value; }
		}

		/// <summary>
		/// Control that initializes the Shell Attachment, used to center dialogs
		/// </summary>
		public Control Owner
		{
			get
			{
				return owner;
			}
			set
			{
				owner = value;
			}
		}
		public bool IsDisposed
		{
			get
			{
				return disposed;
			}
		}
		public string FullPath
		{
			get
			{
				return fullPath;
			}
		}
		#endregion

		public void StopFileWatch()
		{
			if (watcher != null)
			{
				watcher.Changed -= new FileSystemEventHandler(watcher_Changed);
				watcher.Dispose();
				watcher = null;
			}
		}

		public bool OpenAttachment()
		{
			return OpenAttachment(false);
		}

		public bool OpenAttachment(bool printing)
		{
			if (attachment == null) {
				throw new ApplicationException("Developer: Unable to continue, must have a 'Attachment' business object when opening an attachment.");
			}
			// if specified, try to delete temp files in temp_prm folder
			if (this.clearTempFolder) {
				DeleteTempFiles();
			}

			// only do it once, if they call this method again (sometimes they do) then no deleting
			this.clearTempFolder = false;

			// A registered, active add-in with a viewer type is used before any file is written to
			// disk.
			if (!Uty.IsStringEmpty(attachment.FileExtension)) {
				// check for a viewer registry
				ListAddIn ad = this.GetAddIn(attachment.Context, attachment.FileExtension);
				if ((ad != null) && (!ad.Inactive)) {
					if (!String.IsNullOrEmpty(ad.ViewerAssemblyQualifiedName)) {
						return OpenAddInAttachment(ad);
					}
				}
			}

			// A zero size with a file path means the content lives at that path rather than in the
			// record, so the file is opened in place.
			if (attachment.AttachmentContentSize == 0 && !Uty.IsStringEmpty(attachment.FilePath)) {
				return OpenLinkedAttachment(printing);
			}
			else {
				return OpenUnlinkedAttachment(printing);
			}
		}

		public static void DeleteTempFiles()
		{
			// only delete when no one is actively writing the file! (this could be a problem if someone wrote a file and didn't delete it)
			if (ShellAttachment.writingAttachment > 0) {
				return;
			}
			DirectoryInfo path = new DirectoryInfo(Path.GetTempPath() + tempPRMPath);

			if (path.Exists)
			{
				FileInfo[] files = path.GetFiles("*.*");
				foreach (FileInfo fileDelete in files)
				{
					try
					{
						// Refresh and Exists guard against a file that was removed after GetFiles
						// returned it.
						fileDelete.Refresh();
						if (fileDelete.Exists)
						{
							lock (filesBeingWatched)
							{
								if (filesBeingWatched.Contains(fileDelete.FullName))
								{
									continue;
								}
							}
							// The read-only attribute set on viewer copies must be cleared first,
							// or Delete fails.
							fileDelete.Attributes = FileAttributes.Normal;
							fileDelete.Delete();
						}
					}
					catch (IOException)
					{
						// it's in use, leave it alone
					}
					catch (UnauthorizedAccessException)
					{
						// we don't have access, leave it alone
					}
				}
			}
		}

		public static string[] FilesBeingWatched
		{
			get
			{
				lock (filesBeingWatched)
				{
					string[] tReturn = new string[filesBeingWatched.Count];
					filesBeingWatched.CopyTo(tReturn);
					return tReturn;
				}
			}
		}

		/// <summary>
		/// returns the attachment temp directory
		/// </summary>
		/// <returns></returns>
		public static string GetTempFilePath()
		{
			return Path.GetTempPath() + tempPRMPath;
		}

		/// <summary>
		/// Creates the attachment temp directory if it does not exist
		/// </summary>
		public static void CreateTempFileDirectory()
		{
			string path = GetTempFilePath();

			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
		}
	}
}
