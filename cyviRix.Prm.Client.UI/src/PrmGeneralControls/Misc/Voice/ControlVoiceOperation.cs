/*
 * Wraps a single ControlVoiceRecord and presents it as a fixed-size panel for a host form. The
 * child's VoiceStatusChanged and UpdateStatusTextAndTrackBar events are caught and raised again
 * from this control. The segment, prompter, dictation and read-only properties read and write
 * straight through to the child. TranscriptionistUid is held here alone and never handed to the
 * child.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using System;
using System.ComponentModel;
using System.Drawing;
using cyviRix.Framework.Events;
using cyviRix.FrameworkBO.Util.Voice;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
	[DesignTimeVisible(false)]
	public class ControlVoiceOperation : UserControl
	{
		private Guid transcriptionistUid;
		private ControlVoiceRecord controlVoiceRecord;
		private Container components;

		public ControlVoiceOperation()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.controlVoiceRecord = new ControlVoiceRecord();
			this.SuspendLayout();
			// 
			// controlVoiceRecord
			// 
			this.controlVoiceRecord.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.controlVoiceRecord.InNoteDictation = null;
			this.controlVoiceRecord.Location = new Point(1, 0);
			this.controlVoiceRecord.Name = "controlVoiceRecord";
			this.controlVoiceRecord.Size = new Size(338, 40);
			this.controlVoiceRecord.TabIndex = 363;
			this.controlVoiceRecord.VoiceStatusChanged += new GenericEventHandler<VoiceStatusType>(this.controlVoiceRecord_VoiceStatusChanged);
			this.controlVoiceRecord.UpdateStatusTextAndTrackBar += new EventHandler(this.controlVoiceRecord_UpdateStatusTextAndTrackBar);
			// 
			// ControlVoiceOperation
			// 
			this.Controls.Add(this.controlVoiceRecord);
			this.Name = "ControlVoiceOperation";
			this.Size = new Size(340, 44);
			this.ResumeLayout(false);
		}

		public void LoadData()
		{
			controlVoiceRecord.LoadData();
		}

		public event GenericEventHandler<VoiceStatusType> VoiceStatusChanged;
		/// <summary>
		/// Hands the child's event arguments on unchanged, so subscribers see the same status value
		/// the child raised.
		/// </summary>
		protected void OnVoiceStatusChanged(GenericEventArgs<VoiceStatusType> e)
		{
			if (VoiceStatusChanged != null)
			{
				VoiceStatusChanged(this, e);
			}
		}

		public event EventHandler UpdateStatusTextAndTrackBar;
		/// <summary>
		/// Relays the sender it is given rather than this control, so handlers receive the object
		/// the child reported.
		/// </summary>
		protected void OnUpdateStatusTextAndTrackBar(object sender)
		{
			if (UpdateStatusTextAndTrackBar != null)
			{
				UpdateStatusTextAndTrackBar(sender, EventArgs.Empty);
			}
		}

		private void controlVoiceRecord_VoiceStatusChanged(object sender, GenericEventArgs<VoiceStatusType> e)
		{
			OnVoiceStatusChanged(e);
		}

		private void controlVoiceRecord_UpdateStatusTextAndTrackBar(object sender, EventArgs e)
		{
			OnUpdateStatusTextAndTrackBar(sender);
		}

		#region Properties
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid TranscriptionistUid
		{
			get { return transcriptionistUid; }
			set { transcriptionistUid = value; }
		}

		[DefaultValue("")]
		[Description("Gets or sets the segment of the voice data that is held in the InNoteDictation.")]
		public string VoiceSegment
		{
			get
			{
				return (controlVoiceRecord.Segment);
			}
			set
			{
				controlVoiceRecord.Segment = value;
				// Refreshing right after the segment changes keeps the enabled state, position and
				// length labels in step with the newly selected data.
				controlVoiceRecord.UpdateTrackBar();
			}
		}

		[Browsable(false)]
		[DefaultValue("")]
		[Description("Gets or sets the caption text in the prompter label that comes before the voice control buttons.")]
		public string VoicePrompter
		{
			get
			{
				return (controlVoiceRecord.Prompter);
			}
			set
			{
				controlVoiceRecord.Prompter = value;
			}
		}

		public string StatusBarText
		{
			get
			{
				// Read-only; the text is the tool strip's long status text, reached through the
				// child.
				return (controlVoiceRecord.VoiceStatusLongText);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public InNoteDictation InNoteDictation
		{
			get
			{
				return (controlVoiceRecord.InNoteDictation);
			}
			set
			{
				controlVoiceRecord.InNoteDictation = value;
			}
		}

		[DefaultValue(false)]
		[Description("Gets or sets the read-only value, when in the read only is true, only play back and stop buttons are enabled.")]
		public bool ReadOnly
		{
			get
			{
				return (controlVoiceRecord.ReadOnly);
			}
			set
			{
				controlVoiceRecord.ReadOnly = value;
			}
		}
		#endregion
	}
}
