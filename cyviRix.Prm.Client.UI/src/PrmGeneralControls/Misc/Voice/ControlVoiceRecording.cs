/*
 * Hosts a stack of voice-operation child controls, one per dictation segment, that all share one
 * InNoteDictation buffer, and keeps that recording in sync with the visit's voice attachment.
 * SetVoiceSegments rebuilds the children and wires their status events, which this control
 * re-raises to its own subscribers. InitParams must run before LoadData or SaveData, since both
 * read the stored visitNote. A change event from the shared VoiceCapture instance sets a dirty
 * flag, so SaveData copies raw audio only after new data was captured. ReadOnly and the shared
 * buffer are pushed down to every ControlVoiceOperation child.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Events;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.Voice;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
	public class ControlVoiceRecording : PrmUserControl, IFNCSlider
	{
		public delegate void SetVoiceSegmentsDelegate(List<string> voiceSegments);

		#region private members
		private InNoteDictation inNoteDictation;
		private string statusBarText = "";
		private bool readOnly = false;
		protected IVisitNote visitNote;
		private bool _hasChanges = false;
		private ControlVoiceTranscriptionist controlVoiceTranscriptionist;
		private ControlVoiceVolumnMeter controlVoiceVolumnMeter;
		#endregion

		#region ctor and dtor
		public ControlVoiceRecording()
		{
			InitializeComponent();
			//
			inNoteDictation = new InNoteDictation();
			// The subscription is on the shared VoiceCapture instance, so the matching removal in
			// Dispose is what stops that instance from holding this control afterwards.
			VoiceCapture.Instance().VoiceDataHasChanges += new EventHandler( voiceCapture_VoiceDataHasChanges );
		}

		protected override void Dispose(bool disposing)
		{
			// Removing with a freshly built delegate works because delegate equality compares the
			// target object and method.
			VoiceCapture.Instance().VoiceDataHasChanges -= new EventHandler( voiceCapture_VoiceDataHasChanges );
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
        {
            this.controlVoiceTranscriptionist = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlVoiceTranscriptionist();
            this.controlVoiceVolumnMeter = new cyviRix.Prm.Client.UI.BaseControls.Voice.ControlVoiceVolumnMeter();
            this.SuspendLayout();
            // 
            // controlVoiceTranscriptionist
            // 
            this.controlVoiceTranscriptionist.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlVoiceTranscriptionist.Location = new System.Drawing.Point(0, 0);
            this.controlVoiceTranscriptionist.Name = "controlVoiceTranscriptionist";
            this.controlVoiceTranscriptionist.Size = new System.Drawing.Size(274, 24);
            this.controlVoiceTranscriptionist.TabIndex = 12;
            // 
            // controlVoiceVolumnMeter
            // 
            this.controlVoiceVolumnMeter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.controlVoiceVolumnMeter.Location = new System.Drawing.Point(0, 439);
            this.controlVoiceVolumnMeter.Margin = new System.Windows.Forms.Padding(4);
            this.controlVoiceVolumnMeter.Name = "controlVoiceVolumnMeter";
            this.controlVoiceVolumnMeter.Size = new System.Drawing.Size(274, 10);
            this.controlVoiceVolumnMeter.TabIndex = 14;
            // 
            // ControlVoiceRecording
            // 
            this.Controls.Add(this.controlVoiceTranscriptionist);
            this.Controls.Add(this.controlVoiceVolumnMeter);
            this.MinimumSize = new System.Drawing.Size(266, 384);
            this.Name = "ControlVoiceRecording";
            this.Size = new System.Drawing.Size(274, 449);
            this.ResumeLayout(false);
		}
		#endregion InitializeComponent

		#region overrides
		protected override void OnLeave( EventArgs e )
		{
			base.OnLeave( e );
			// Runs after base.OnLeave, so Leave subscribers see the capture state before it is
			// stopped.
			VoiceCapture.ForceStop();
		}
		#endregion

		#region event handing
		public event GenericEventHandler<VoiceStatusType> VoiceStatusChanged;
		protected void OnVoiceStatusChanged( GenericEventArgs<VoiceStatusType> e )
		{
			if ( VoiceStatusChanged != null )
				VoiceStatusChanged( this, e );
		}

		public event EventHandler UpdateStatusTextAndTrackBar;
		protected void OnUpdateStatusTextAndTrackBar( object sender )
		{
			if ( this.UpdateStatusTextAndTrackBar != null )
				this.UpdateStatusTextAndTrackBar( sender, EventArgs.Empty );
		}

		/// <summary>
		/// Status text is taken only from a ControlVoiceOperation sender; any other sender clears
		/// it. The original event args are then passed on unchanged.
		/// </summary>
		private void cvo_VoiceStatusChanged( object sender, GenericEventArgs<VoiceStatusType> e )
		{
			if ( sender is ControlVoiceOperation )
			{
				ControlVoiceOperation cvo = ( ControlVoiceOperation ) sender;
				statusBarText = cvo.StatusBarText;
			}
			else
				statusBarText = "";

			OnVoiceStatusChanged( e );
		}

		private void cvo_UpdateStatusTextAndTrackBar( object sender, EventArgs e )
		{
			OnUpdateStatusTextAndTrackBar( sender );
		}
		#endregion

		#region private methods
		/// <summary>
		/// Walks the control tree depth first and hands each ControlVoiceOperation the shared
		/// buffer. No path returns true, so every nested collection is visited.
		/// </summary>
		private bool AssignInNoteDicitation( ControlCollection controls )
		{
			if ( controls == null )
				return false;
			foreach ( Control ctrl in controls )
			{
				if ( ctrl.Controls.Count > 0 )
					if ( AssignInNoteDicitation( ctrl.Controls ) )
						return true;
				if ( ctrl is ControlVoiceOperation )
					( ( ControlVoiceOperation ) ctrl ).InNoteDictation = inNoteDictation;
			}
			return false;
		}

		/// <summary>
		/// Same depth-first walk as AssignInNoteDicitation, applying the current readOnly value to
		/// each ControlVoiceOperation.
		/// </summary>
		private bool AssignReadOnly( ControlCollection controls )
		{
			if ( controls == null )
				return false;
			foreach ( Control ctrl in controls )
			{
				if ( ctrl.Controls.Count > 0 )
					if ( AssignReadOnly( ctrl.Controls ) )
						return true;
				if ( ctrl is ControlVoiceOperation )
					( ( ControlVoiceOperation ) ctrl ).ReadOnly = readOnly;
			}
			return false;
		}
		#endregion

		#region public properties
		public string StatusBarText
		{
			get { return statusBarText; }
		}

		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public InNoteDictation InNoteDictation
		{
			get { return inNoteDictation; }
		}

		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool Urgent
		{
			get { return controlVoiceTranscriptionist.Urgent; }
			set { controlVoiceTranscriptionist.Urgent = value; }
		}

		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Guid TranscriptionistUid
		{
			get { return controlVoiceTranscriptionist.TranscriptionistUid; }
			set { controlVoiceTranscriptionist.TranscriptionistUid = value; }
		}

		[
		DefaultValue( false ),
		Description( "Gets or sets the read-only value, when in the read only is true, only play back and stop buttons are enabled." ),
		]
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				// Only a real change re-walks the child tree.
				if ( readOnly != value )
				{
					readOnly = value;
					AssignReadOnly( this.Controls );
				}
			}
		}
		#endregion

		public void SetVoiceSegments( List<string> voiceSegments )
		{
			// Enumerates an ArrayList copy because removing from this.Controls while enumerating
			// it directly would break the enumeration. Handlers are detached before Dispose so
			// removed controls keep no route back into this control.
			foreach ( Control ctrl in new ArrayList( this.Controls ) )
			{
				if ( ctrl is ControlVoiceOperation )
				{
					ControlVoiceOperation cvo = ( ControlVoiceOperation ) ctrl;
					cvo.VoiceStatusChanged -= new GenericEventHandler<VoiceStatusType>( cvo_VoiceStatusChanged );
					cvo.UpdateStatusTextAndTrackBar -= new EventHandler( cvo_UpdateStatusTextAndTrackBar );
					this.Controls.Remove( cvo );
					cvo.Dispose();
				}
			}
			// Each new segment gets the current buffer and read-only state. With Dock Top, the
			// control brought to front is docked last, so segments stack in list order below the
			// transcriptionist row.
			foreach ( string voiceSegment in voiceSegments )
			{
				ControlVoiceOperation cvo = new ControlVoiceOperation();
				cvo.Dock = DockStyle.Top;
				cvo.Name = "cvo" + voiceSegment;
				cvo.VoiceSegment = voiceSegment;
				cvo.VoicePrompter = voiceSegment;
				cvo.VoiceStatusChanged += new GenericEventHandler<VoiceStatusType>( cvo_VoiceStatusChanged );
				cvo.UpdateStatusTextAndTrackBar += new EventHandler( cvo_UpdateStatusTextAndTrackBar );
				cvo.InNoteDictation = inNoteDictation;
				cvo.ReadOnly = readOnly;
				this.Controls.Add( cvo );
				cvo.BringToFront();
			}
		}

		public int ImageIndex
		{
			get { return 51; }
		}

		public Crownwood.DotNetMagic.Docking.State State
		{
			get { return Crownwood.DotNetMagic.Docking.State.DockLeft; }
		}

		#region IFNCSliderBase members
		public void InitParams( IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml )
		{
			this.visitNote = visitNote;
		}

		/// <summary>
		/// Any change reported by VoiceCapture marks the data dirty, regardless of which child
		/// recorded it.
		/// </summary>
		private void voiceCapture_VoiceDataHasChanges( object sender, EventArgs e )
		{
			_hasChanges = true;
		}

		/// <summary>
		/// Stored audio is loaded only when the visit has an attachment uid, the attachment has its
		/// own uid and raw content exists. The recording is locked once it is ready to transcribe
		/// or has a received or merged date.
		/// </summary>
		public void LoadData()
		{
			bool bDisable = false;
			if ( visitNote.Visit.VoiceAttachmentUid != Guid.Empty &&
				visitNote.Visit.VoiceAttachment.AttachmentUid != Guid.Empty &&
				visitNote.Visit.VoiceAttachment.Attachment.RawAttachment != null )
			{
				inNoteDictation.RawVoiceData = visitNote.Visit.VoiceAttachment.Attachment.RawAttachment.AttachmentContent;
				this.TranscriptionistUid = visitNote.Visit.VoiceAttachment.TranscriptionistUid;
				this.Urgent = visitNote.Visit.VoiceAttachment.Urgent;
				if ( visitNote.Visit.VoiceAttachment.ReadyToTranscribe || visitNote.Visit.VoiceAttachment.DateReceivedNull.HasValue || visitNote.Visit.VoiceAttachment.DateMergedNull.HasValue )
					bDisable = true; //Uid is present and voice data is recorded.
			}

            // With no transcriptionist set, the rendering provider's transcriptionist is used. The
            // provider is looked up in the editable context first, then in the read-only context.
            if (this.TranscriptionistUid == Guid.Empty)
            {
                Provider provider = visitNote.ObjectContext.GetLocalObject<Provider>(visitNote.ProviderRenderingUid);
                if (provider == null)
                {
                    provider = visitNote.ReadOnlyContext.GetObjectFromTable<Provider>(visitNote.ProviderRenderingUid);
                }

                this.TranscriptionistUid = provider.TranscriptionistUid;
            }

			this.Enabled = true;
			// The ReadOnly setter pushes this value to the children before each child loads its
			// own data.
			this.ReadOnly = visitNote.IsCompleted || bDisable;

			foreach ( Control ctrl in this.Controls )
			{
				if ( ctrl is ControlVoiceOperation )
				{
					( ( ControlVoiceOperation ) ctrl ).LoadData();
				}
			}
		}

		/// <summary>
		/// With no dictation present, an existing attachment is deleted and its uid cleared.
		/// Otherwise a missing or deleted attachment is recreated. Every path returns true.
		/// </summary>
		public bool SaveData( bool bBypassRequiredCheck )
		{
			if ( !inNoteDictation.IsVoiceDictationPresent )
			{
				if ( visitNote.Visit.VoiceAttachmentUid != Guid.Empty )
				{
					visitNote.Visit.VoiceAttachment.Delete();
					visitNote.Visit.VoiceAttachmentUid = Guid.Empty;
				}
				return true;
			}

			// check if this visit has voice attachment, create one if it doesn't.
			if (visitNote.Visit.VoiceAttachmentUid == Guid.Empty || visitNote.Visit.VoiceAttachment.IsDeleted)
			{
                // The Attachment is created first so its uid can key the new voice attachment.
                Attachment attachment = new AttachmentFactory(visitNote.ObjectContext).CreateObject();
                visitNote.Visit.VoiceAttachment = new VoiceAttachmentFactory(visitNote.ObjectContext).CreateObject(attachment.AttachmentUid);
				visitNote.Visit.VoiceAttachment.InNoteDictation = true;

				visitNote.Visit.VoiceAttachment.Attachment = attachment;
			}

			// save data to attachment
			if ( visitNote.Visit.VoiceAttachmentUid != Guid.Empty )
			{
				// Raw audio, content size, recorder and content type are rewritten only when
				// VoiceCapture reported changes since the last save. The flag is then reset.
				if ( _hasChanges )
				{
					visitNote.Visit.VoiceAttachment.RecordedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
					visitNote.Visit.VoiceAttachment.Attachment.AttachmentContentType = ImportTranscribedFile.AttachmentContentType;
					visitNote.Visit.VoiceAttachment.Attachment.RawAttachment.AttachmentContent = inNoteDictation.RawVoiceData;
					visitNote.Visit.VoiceAttachment.Attachment.AttachmentContentSize = visitNote.Visit.VoiceAttachment.Attachment.RawAttachment.AttachmentContent.Length;
					// The recorded date is refreshed unless the attachment is already ready to
					// transcribe and has a recorded date. For example, a re-recording after
					// transcription was requested keeps its original date.
					if ( !visitNote.Visit.VoiceAttachment.ReadyToTranscribe || visitNote.Visit.VoiceAttachment.DateRecordedNull == null )
						visitNote.Visit.VoiceAttachment.DateRecorded = DateTime.Now;

					_hasChanges = false;
				}
				// Transcriptionist and urgency are written back whenever they differ, even when
				// the audio is unchanged.
				if ( visitNote.Visit.VoiceAttachment.TranscriptionistUid != TranscriptionistUid )
				{
					visitNote.Visit.VoiceAttachment.TranscriptionistUid = TranscriptionistUid;
				}
				if ( visitNote.Visit.VoiceAttachment.Urgent != Urgent )
				{
					visitNote.Visit.VoiceAttachment.Urgent = Urgent;
				}
			}
			return true;
		}

		/// <summary>
		/// The explicit IControl.Name implementation forwards to Control.Name, so both names always
		/// match.
		/// </summary>
		string IControl.Name
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
			}
		}
		#endregion
	}
}
