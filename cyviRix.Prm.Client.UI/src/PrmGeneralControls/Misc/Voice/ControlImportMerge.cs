/*
 * Imports a list of transcribed files and, unless ImportOnly is set, merges each in-note dictation
 * into its visit note. Processing starts each time the control becomes visible. It runs on the UI
 * thread, with the parent form disabled until it ends. For each file it imports in its own object
 * context. It then takes the visit-note lock, merges, and releases the lock. A growing RTF log of
 * per-file results is rebuilt after every file. The label ends as "done" or as a warning if any
 * file failed to import or merge.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.FrameworkBO.Util.Voice;
using cyviRix.Framework;
using cyviRix.Framework.Locking;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Window;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
	/// <summary>
	/// Summary description for ControlImportMerge.
	/// </summary>
	public class ControlImportMerge : PrmDOUserControl, IFormCloseControl
	{
		/// <summary>
		/// When true, files are imported but never merged.
		/// </summary>
		bool						importOnly = false;
		/// <summary>
		/// Must be set before the control is shown; a null list only shows "No files selected."
		/// </summary>
		string[]					filenames;
		
		private System.Windows.Forms.Label labelImportingFrom;
		private System.Windows.Forms.RichTextBox richTextBox;
		ClientLock lockNote;
		private System.ComponentModel.Container components = null;

		public ControlImportMerge()
		{
			InitializeComponent();
		}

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.richTextBox = new System.Windows.Forms.RichTextBox();
			this.labelImportingFrom = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// richTextBox
			// 
			this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBox.Location = new System.Drawing.Point(4, 32);
			this.richTextBox.Name = "richTextBox";
			this.richTextBox.Size = new System.Drawing.Size(595, 168);
			this.richTextBox.TabIndex = 0;
			this.richTextBox.Text = "richTextBox1";
			// 
			// labelImportingFrom
			// 
			this.labelImportingFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelImportingFrom.Location = new System.Drawing.Point(5, 5);
			this.labelImportingFrom.Name = "labelImportingFrom";
			this.labelImportingFrom.Size = new System.Drawing.Size(591, 16);
			this.labelImportingFrom.TabIndex = 1;
			this.labelImportingFrom.Text = "Importing from folder";
			// 
			// ControlImportMerge
			// 
			this.Controls.Add(this.labelImportingFrom);
			this.Controls.Add(this.richTextBox);
			this.Name = "ControlImportMerge";
			this.Size = new System.Drawing.Size(604, 228);
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.richTextBox.Text = "";
		}

		/// <summary>
		/// Processing is triggered by visibility, so showing the control again runs every file
		/// again.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (this.Visible)
			{
				// Paints the form before the blocking loop starts.
				Form form = this.FindForm();
				if (form != null)
				{
					form.Update();
				}
				Process();
			}
		}


		// get a message if another user has the visit note/superbill locked
		protected string VisitLockMsg(Guid visitUid, ObjectContext context)
		{
			// Cleared first so the caller's lockNote != null check reflects only this request.
			lockNote = null;
			Guid requestingToken = Guid.NewGuid();
			ILockInfo lockInfo = null;
			lockNote = ClientLockHelper.GetVisitNoteLock(
				PrmApplication.RuntimeContext, context, visitUid, PrmApplication.RuntimeContext.CurrentUserGuid, requestingToken, out lockInfo, this.FindForm());
	
			if (lockNote == null)
			{
				string name = Lock.GetLockedByUserData(context, lockInfo.LockBy, lockInfo.HostName, lockInfo.LockDateStart);
				return name + " currently has this visit note or an associated superbill locked."; 
			}
			return "";
		}


		private void Process()
		{
			using (new PrmCursor(this))
			{
				bool anyNotMerged = false;
				if (this.ParentForm != null)
				{
					// The form is disabled while the loop runs and re-enabled in the finally
					// block, including on the early return below.
					this.ParentForm.Enabled = false;
					this.ParentForm.Height = this.ParentForm.Height + 1; // *** WORKAROUND *** force redraw of buttons
				}
				try
				{
					if (filenames == null)
					{
						this.richTextBox.Rtf = "{\\rtf1 {\\b No files selected.}}";
						this.richTextBox.Refresh();
						return;
					}

					// The opening brace is kept unclosed, so each pass appends one result and
					// shows a copy closed with "}".
					string rtfBuildup = "{\\rtf1 ";
					ImportTranscribedFile itf = new ImportTranscribedFile();
					itf.DeleteFileAfterProcessing = false;
					
					foreach (string s in filenames)
					{
						this.labelImportingFrom.Text = "Importing file " + s;
						this.labelImportingFrom.Refresh();
						
						// For a file named a.rtf with ImportOnly false, a successful merge gives
						// "importing/merging file: a.rtf - " + ResultMsg + " and merged\par ".
						string result = "importing";
						if (!importOnly)
							result += "/merging file: " + Path.GetFileName(s);
						else
							result += " " + Path.GetFileName(s);

						// Each file gets a new context that is disposed after it, so one file's
						// changes do not carry over to the next.
						using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
						{
							if (!itf.ImportFile(s, context))
							{
								result += "\\par     {\\b ERROR: }" + itf.ResultMsg;
								anyNotMerged = true;
							}
							else
							{
								result += " - " + itf.ResultMsg;

								// Merging is attempted only when the import produced an in-note
								// voice attachment.
								if (!importOnly && itf.LastInNoteVoiceAttachmentUid != Guid.Empty)
								{
									string msg = VisitLockMsg(itf.InNoteSection.FindVisitUid(itf.LastInNoteVoiceAttachmentUid, context), context);
									
									if (msg == "" && lockNote != null)
									{
										// Guid.Empty is passed as the visit id, while the lock was
										// taken for the visit that FindVisitUid returned.
										itf.InNoteSection.MergeInNote(itf.LastInNoteVoiceAttachmentUid, Guid.Empty, context, true);
										result += " and merged";
										lockNote.Unlock();
										lockNote.Dispose();
										lockNote = null;
									}
									else
									{
										anyNotMerged = true;
										// A refused lock marks the run as incomplete but still
										// moves on to the next file.
										result += " but was unable to merge: " + msg;
									}
								}
							}
						}

						result += "\\par ";
						
						rtfBuildup += result;
						this.richTextBox.Rtf = rtfBuildup + "}";
						// Causes quasi-hanging problem when called by InNoteTextSection
						this.richTextBox.Refresh();
						this.richTextBox.Update();
						this.Update();
					}
				}
				finally
				{
					// The label reports whether any file failed to import or to merge.
					if (anyNotMerged)
					{
						this.labelImportingFrom.Text = "Not all files were processed, please read results below.";
					}
					else
					{
						this.labelImportingFrom.Text = "done";
					}
					if (this.ParentForm != null)
					{
						this.ParentForm.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Always reports true.
		/// </summary>
		public bool AutoSizing
		{
			get { return true; }
		}
		
		#region Properties
		/// <summary>
		/// if true the file will have its own VoiceAttachment created
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool ImportOnly { get { return importOnly; } set { importOnly = value; } }
	
		[System.ComponentModel.Browsable(false)]
		public string[] Filenames { get { return filenames; } set { filenames = value; } }
		#endregion

	}
}
