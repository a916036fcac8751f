/*
 * Edits and approves the RTF transcription attached to a voice dictation, and can merge it into
 * the visit note. Setting VoiceAttachment finds the group's "rtf" attachment, loads its bytes into
 * the editor and the InNoteTextSection, and makes the editor read-only if the transcription is
 * approved or already merged. SaveData writes the editor's RTF back into that attachment.
 * MergeAndApprove saves the text, merges it into the note and marks it approved. Outside the note
 * editor it first takes the visit-note lock and releases it afterwards. The lock is held in a
 * field shared between VisitLockMsg and MergeAndApprove.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util.Voice;
using cyviRix.Framework;
using cyviRix.Framework.Locking;
using cyviRix.Framework.Net;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Window;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
	/// <summary>
	/// Summary description for ControlEditTranscriptedInNote.
	/// </summary>
	public class ControlEditTranscriptedInNote : PrmDOUserControl
	{
		/// <summary>
		/// Holds the RTF text that MergeInNote merges into the visit note.
		/// </summary>
		InNoteTextSection				inNote;
		/// <summary>
		/// The attachment whose content type is "rtf", found when VoiceAttachment is set; it stays
		/// null if none matches.
		/// </summary>
		Attachment					attachment;
		VoiceAttachment					voiceAttachment;
		/// <summary>
		/// Set by VisitLockMsg; it is non-null only while the lock is held during a merge.
		/// </summary>
		ClientLock					lockNote;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRichTextBox richTextBox;

		public ControlEditTranscriptedInNote()
		{
			this.InitializeComponent();
			if (!this.DesignMode)
			{
				inNote = new InNoteTextSection();
				
				// Clears the designer's placeholder text.
				this.richTextBox.Text = "";
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.richTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmRichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.richTextBox)).BeginInit();
			this.SuspendLayout();
			// 
			// richTextBox
			// 
			this.richTextBox.AllowModifiedEvent = true;
			this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBox.ColumnName = null;
			this.richTextBox.ControlContextKey = null;
			this.richTextBox.HideSelection = true;
			this.richTextBox.Location = new System.Drawing.Point(4, 3);
			this.richTextBox.Mask = null;
			this.richTextBox.MaxLength = 2147483647;
			this.richTextBox.Modified = false;
			this.richTextBox.Multiline = true;
			this.richTextBox.Name = "richTextBox";
			this.richTextBox.OnEnterValue = null;
			this.richTextBox.ReadOnly = false;
			this.richTextBox.Required = false;
			this.richTextBox.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}" +
				"\r\n\\viewkind4\\uc1\\pard\\lang1033\\f0\\fs17 richTextBox\\par\r\n}\r\n";
			this.richTextBox.SaveWhenModified = false;
			this.richTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Both;
			this.richTextBox.SelectedText = "";
			this.richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.richTextBox.SelectionColor = System.Drawing.Color.Black;
			this.richTextBox.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.richTextBox.SelectionLength = 0;
			this.richTextBox.SelectionStart = 0;
			this.richTextBox.ShowTopControl = true;
			this.richTextBox.Size = new System.Drawing.Size(503, 298);
			this.richTextBox.TabIndex = 3;
			this.richTextBox.ToolTipText = "";
			this.richTextBox.WordWrap = true;
			// 
			// ControlEditTranscriptedInNote
			// 
			this.Controls.Add(this.richTextBox);
			this.Name = "ControlEditTranscriptedInNote";
			this.Size = new System.Drawing.Size(510, 305);
			((System.ComponentModel.ISupportInitialize)(this.richTextBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Re-encodes the editor's RTF as ASCII bytes and stores them with their length. It does
		/// nothing when no rtf attachment was found.
		/// </summary>
		private void SaveAttachment()
		{
			if (attachment != null)
			{
				System.Text.Encoding encFile = System.Text.Encoding.ASCII;
				attachment.RawAttachment.AttachmentContent = encFile.GetBytes(this.richTextBox.Rtf);
				attachment.AttachmentContentSize = attachment.RawAttachment.AttachmentContent.Length;
			}
		}

		private bool ApproveAttachment(Attachment attachment)
		{
			if (attachment != null)
			{
				// Approval applies only when there is no approval record or it has no approving
				// user. An already approved attachment returns false and is left unchanged.
				if (attachment.AttachmentApprovalAttachment == null || attachment.AttachmentApprovalAttachment.ApprovedByUserPRMUid == Guid.Empty)
				{
					if (attachment.AttachmentApprovalAttachment == null)
					{
						// The approval is created through the factory, and the following lines
						// read it back from the attachment.
						AttachmentApprovalFactory approvalFactory = new AttachmentApprovalFactory(attachment.Context);
						approvalFactory.CreateObject(attachment);
					}
					// The date is set to today without a time part.
					attachment.AttachmentApprovalAttachment.ApprovedDate = DateTime.Today;
					attachment.AttachmentApprovalAttachment.ApprovedByUserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// save rtf content
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <returns></returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// A read-only editor means the transcription is approved or merged, so nothing is
			// written back. The method reports success either way.
			if (!this.ReadOnly) 
			{
				SaveAttachment();
			}
			return true;
		}

		// get a message if another user has the visit note/superbill locked
		protected string VisitLockMsg(Guid visitUid)
		{
			// Requests the visit-note lock with a new token. A null result means another user
			// holds it, and lockInfo is then used to describe who.
			Guid requestingToken = Guid.NewGuid();
			ILockInfo lockInfo = null;
			lockNote = ClientLockHelper.GetVisitNoteLock(
				PrmApplication.RuntimeContext, _dataObject.Context, visitUid, PrmApplication.RuntimeContext.CurrentUserGuid, requestingToken, out lockInfo, this.FindForm());
	
			if (lockNote == null)
			{
				string name = Lock.GetLockedByUserData(_dataObject.Context, lockInfo.LockBy, lockInfo.HostName, lockInfo.LockDateStart);
				return name + " currently has this visit note or an associated superbill locked."; 
			}
			// An empty string means the lock was obtained and is now held in lockNote.
			return "";
		}
		
		/// <summary>
		/// Returns true only when the merge ran. Dictations that are not in-note dictations and not
		/// imported transcriptions are skipped and return false. When insideFNC is true, no lock is
		/// requested and the merge always proceeds.
		/// </summary>
		public bool MergeAndApprove(bool saveContextChanges, bool insideFNC)
		{
			bool merged = false;
			if (!this.ReadOnly) 
			{
				ViewVoiceAttachmentReportFactory vvarFactory = new ViewVoiceAttachmentReportFactory(_dataObject.Context);
				ViewVoiceAttachmentReport viewVoiceAttachmentReport = vvarFactory.FindObject(voiceAttachment.AttachmentUid);
				// Both sides are lower-cased, so the content-type check ignores case.
				if (viewVoiceAttachmentReport.InNoteDictation || viewVoiceAttachmentReport.AttachmentContentType.ToLower() == cyviRix.FrameworkBO.Util.Voice.ImportTranscribedFile.AttachmentContentType.ToLower())
				{
					string msg = "";
					// Cleared so a lock left from an earlier call cannot let the merge through.
					lockNote = null;
					if (!insideFNC)
					{
						msg = VisitLockMsg(viewVoiceAttachmentReport.VisitUid);
					}
					
					// If insideFNC is false, msg is empty only when VisitLockMsg obtained the
					// lock. So the merge runs either from inside the note editor or under a
					// freshly taken lock.
					if (string.IsNullOrEmpty(msg) && (insideFNC || (lockNote != null)))
					{
						SaveAttachment();
						// The latest editor text replaces what was loaded, so edits are merged
						// even if SaveData was never called.
						inNote.RawFileText = this.richTextBox.Rtf;
						inNote.MergeInNote(viewVoiceAttachmentReport.AttachmentUid, viewVoiceAttachmentReport.VisitUid, _dataObject.Context, saveContextChanges);
						ApproveAttachment(attachment);
						// Only a lock taken here is released; the insideFNC path took none.
						if (lockNote != null)
						{
							lockNote.Unlock();
							lockNote.Dispose();
							lockNote = null;
						}
						merged = true;
					}
					else
					{
						// Reached only when the lock was refused, so msg names the current holder.
						System.Windows.Forms.MessageBox.Show(this, msg, "Visit Note or Superbill in Use",
							MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			return merged;
		}

		public bool ReadOnly
		{
			get {return this.richTextBox.ReadOnly;}
			set {this.richTextBox.ReadOnly = value;}
		}

		/// <summary>
		/// Only the first attachment in the group with content type "rtf" is loaded. If none
		/// matches, the editor keeps its previous text and attachment is not reset.
		/// </summary>
		public VoiceAttachment VoiceAttachment
		{
			set
			{
				voiceAttachment = value;
				if (voiceAttachment != null)
				{
					foreach (Attachment a in voiceAttachment.Attachment.AttachmentGroup.AttachmentAttachmentGroup)
					{
						if (a.AttachmentContentType.ToLower() == "rtf")
						{
							attachment = a;
							
							System.Text.Encoding encFile = System.Text.Encoding.ASCII;
							// Bytes are decoded as ASCII, so any byte above 127 becomes '?'. The
							// same encoding is used when saving.
							char[] charData = new char[encFile.GetCharCount(attachment.RawAttachment.AttachmentContent, 0, attachment.RawAttachment.AttachmentContent.Length)];
							encFile.GetChars(attachment.RawAttachment.AttachmentContent, 0, attachment.RawAttachment.AttachmentContent.Length, charData, 0);
							inNote.RawFileText = new string(charData);

							this.richTextBox.Rtf = new string(charData);
							// A stored approval date greater than DateTime.MinValue locks the
							// editor.
							if ((a.AttachmentApprovalAttachment != null && !a.AttachmentApprovalAttachment.IsDBNullValue("ApprovedDate") &&
								a.AttachmentApprovalAttachment.ApprovedDate > DateTime.MinValue))
							{
								this.richTextBox.ReadOnly = true;
							}
							break;
						}
					}
					// A merged dictation is read-only even if it has no rtf attachment.
					if (!voiceAttachment.IsDBNullValue("DateMerged"))
					{
						this.richTextBox.ReadOnly = true;
					}
				}
			}
			get
			{
				return voiceAttachment;
			}
		}
	}
}
