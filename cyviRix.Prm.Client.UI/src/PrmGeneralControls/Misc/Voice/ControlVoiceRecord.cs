/*
 * Combines a VoiceToolStrip of voice buttons with an optional prompter label and a track bar panel
 * that shows position and length in seconds. The strip holds the audio and its status. Whenever
 * the strip raises UpdateStatusTextAndTrackBar, this control rebuilds the track bar from the
 * strip's CurrentSize, CurrentPosition and AverageBytesPerSecond, then raises the same event
 * outward. Dragging the bar writes the position back to the strip, with mouse down and up stopping
 * and resuming playback around the drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.Events;
using cyviRix.FrameworkBO.Util.Voice;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
	[DesignTimeVisible(false)]
	public class ControlVoiceRecord : UserControl
	{
		/// <summary>
		/// stoppedOnMouseDown records that a press on the track bar interrupted playback and
		/// decides whether mouse up restarts it.
		/// </summary>
		private bool showTrackBar = true, showPrompter = true, stoppedOnMouseDown = false, divider = false;

		private VoiceToolStrip voiceToolStrip;
		private Label labelLengthStart;
		private Label labelLengthEnd;
		private Label labelPlayPos;
		private Label labelPrompter;
		private Panel panelTrackBar;
		private TrackBar trackBar;

		public ControlVoiceRecord()
		{
			InitializeComponent();

			this.trackBar.Minimum = 0;
			this.trackBar.Value = 0;
			this.trackBar.Maximum = 10;
			// A change step of zero keeps keys and page clicks from moving the thumb, so position
			// changes come from dragging and UpdateTrackBar.
			this.trackBar.LargeChange = 0;
			this.trackBar.SmallChange = 0;
		}

		protected override void Dispose(bool disposing)
		{
			voiceToolStrip.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.voiceToolStrip = new VoiceToolStrip();
			this.labelLengthEnd = new Label();
			this.labelPlayPos = new Label();
			this.labelLengthStart = new Label();
			this.trackBar = new TrackBar();
			this.labelPrompter = new Label();
			this.panelTrackBar = new Panel();
			((ISupportInitialize)(this.trackBar)).BeginInit();
			this.panelTrackBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// voiceToolStrip
			// 
			this.voiceToolStrip.AllowMerge = false;
			this.voiceToolStrip.AutoSize = false;
			this.voiceToolStrip.Dock = DockStyle.None;
			this.voiceToolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.voiceToolStrip.HasTrackbar = true;
			this.voiceToolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.voiceToolStrip.Location = new Point(45, 9);
			this.voiceToolStrip.Name = "voiceToolStrip";
			this.voiceToolStrip.Size = new Size(97, 23);
			this.voiceToolStrip.TabIndex = 1;
			this.voiceToolStrip.UpdateStatusTextAndTrackBar += new EventHandler(this.voiceToolStrip_UpdateStatusTextAndTrackBar);
			this.voiceToolStrip.VoiceStatusChanged += new GenericEventHandler<VoiceStatusType>(this.voiceToolStrip_VoiceStatusChanged);
			// 
			// labelLengthEnd
			// 
			this.labelLengthEnd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelLengthEnd.Location = new Point(153, 19);
			this.labelLengthEnd.Name = "labelLengthEnd";
			this.labelLengthEnd.Size = new Size(54, 17);
			this.labelLengthEnd.TabIndex = 6;
			this.labelLengthEnd.Text = "0.0 sec";
			this.labelLengthEnd.TextAlign = ContentAlignment.TopRight;
			// 
			// labelPlayPos
			// 
			this.labelPlayPos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelPlayPos.Location = new Point(0, 19);
			this.labelPlayPos.Name = "labelPlayPos";
			this.labelPlayPos.Size = new Size(207, 17);
			this.labelPlayPos.TabIndex = 5;
			this.labelPlayPos.Text = "0.0 sec";
			this.labelPlayPos.TextAlign = ContentAlignment.TopCenter;
			// 
			// labelLengthStart
			// 
			this.labelLengthStart.Location = new Point(-3, 19);
			this.labelLengthStart.Name = "labelLengthStart";
			this.labelLengthStart.Size = new Size(54, 17);
			this.labelLengthStart.TabIndex = 4;
			this.labelLengthStart.Text = "0.0 sec";
			// 
			// trackBar
			// 
			this.trackBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.trackBar.AutoSize = false;
			this.trackBar.Location = new Point(-5, 0);
			this.trackBar.Name = "trackBar";
			this.trackBar.Size = new Size(217, 20);
			this.trackBar.TabIndex = 3;
			this.trackBar.TabStop = false;
			this.trackBar.Scroll += new EventHandler(this.trackBar_Scroll);
			this.trackBar.MouseDown += new MouseEventHandler(this.trackBar_MouseDown);
			this.trackBar.MouseUp += new MouseEventHandler(this.trackBar_MouseUp);
			// 
			// labelPrompter
			// 
			this.labelPrompter.Location = new Point(-1, 9);
			this.labelPrompter.Name = "labelPrompter";
			this.labelPrompter.Size = new Size(47, 21);
			this.labelPrompter.TabIndex = 0;
			this.labelPrompter.Text = "";
			this.labelPrompter.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panelTrackBar
			// 
			this.panelTrackBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.panelTrackBar.Controls.Add(this.labelLengthEnd);
			this.panelTrackBar.Controls.Add(this.labelLengthStart);
			this.panelTrackBar.Controls.Add(this.trackBar);
			this.panelTrackBar.Controls.Add(this.labelPlayPos);
			this.panelTrackBar.Location = new Point(154, 2);
			this.panelTrackBar.Name = "panelTrackBar";
			this.panelTrackBar.Size = new Size(210, 40);
			this.panelTrackBar.TabIndex = 2;
			// 
			// ControlVoiceRecord
			// 
			this.Controls.Add(this.panelTrackBar);
			this.Controls.Add(this.voiceToolStrip);
			this.Controls.Add(this.labelPrompter);
			this.Name = "ControlVoiceRecord";
			this.Size = new Size(367, 45);
			((ISupportInitialize)(this.trackBar)).EndInit();
			this.panelTrackBar.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public event GenericEventHandler<VoiceStatusType> VoiceStatusChanged;
		protected void OnVoiceStatusChanged(VoiceStatusType vst)
		{
			if (VoiceStatusChanged != null)
			{
				VoiceStatusChanged(this, new GenericEventArgs<VoiceStatusType>(vst));
			}
		}

		public event EventHandler UpdateStatusTextAndTrackBar;
		protected void OnUpdateStatusTextAndTrackBar(VoiceToolStrip vts)
		{
			if (UpdateStatusTextAndTrackBar != null)
			{
				UpdateStatusTextAndTrackBar(vts, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Lays out left to right: prompter, strip, then the track panel 3 pixels after the strip,
		/// stretched to the right edge plus 3. With the designer sizes and the prompter shown, the
		/// strip starts at 47, the panel at 47 + 97 + 3 = 147, width 367 - 147 + 3 = 223.
		/// </summary>
		private void SetControlSize()
		{
			if (this.showPrompter == true)
			{
				this.labelPrompter.Visible = true;
				this.voiceToolStrip.Left = this.labelPrompter.Width;
			}
			else
			{
				this.labelPrompter.Visible = false;
				this.voiceToolStrip.Left = 0;
			}

			if (this.showTrackBar == true)
			{
				this.panelTrackBar.Left = this.voiceToolStrip.Left + this.voiceToolStrip.Width + 3;
				this.panelTrackBar.Width = this.Width - this.panelTrackBar.Left + 3;
				this.panelTrackBar.Visible = true;
			}
			else
			{
				this.panelTrackBar.Visible = false;
			}
		}

		/// <summary>
		/// Divides a byte count by the strip's average bytes per second, so 88200 bytes at 44100
		/// per second gives "2.0 sec". With no strip or a rate of zero it shows "0.0 sec" instead
		/// of dividing by zero.
		/// </summary>
		private string FormatVoiceTime(long voiceLength)
		{
			double b = voiceLength;
			if ((voiceToolStrip != null) && (voiceToolStrip.AverageBytesPerSecond > 0))
			{
				b /= voiceToolStrip.AverageBytesPerSecond;
			}
			else
			{
				b = 0;
			}
			return (b.ToString("#########0.0") + " sec");
		}

		private void SetupTrackBar()
		{
			if ((voiceToolStrip.VoiceStatus == VoiceStatusType.Empty) || (voiceToolStrip.CurrentSize == 0))
			{
				this.trackBar.Enabled = false;
				this.labelLengthStart.Enabled = false;
				this.labelPlayPos.Enabled = false;
				this.labelLengthEnd.Enabled = false;
			}
			else
			{
				this.trackBar.Enabled = true;
				this.labelLengthStart.Enabled = true;
				this.labelPlayPos.Enabled = true;
				this.labelLengthEnd.Enabled = true;
			}
		}

		public void UpdateTrackBar()
		{
			SetupTrackBar();

			// While recording, the thumb is pinned at the end of a fixed 0 to 10 scale.
			if (VoiceStatus == VoiceStatusType.Recording)
			{
				this.trackBar.Maximum = 10;
				this.trackBar.Value = 10;
			}
			else
			{
				// The scale is in bytes, using Uty.Max of 10 and the byte count. CurrentPosition
				// must lie within 0 and that maximum, or the TrackBar throws on the Value
				// assignment.
				this.trackBar.Maximum = Uty.Max(10, voiceToolStrip.CurrentSize);
				this.trackBar.Value = voiceToolStrip.CurrentPosition;
			}
			// Integer division gives ten ticks: 88200 bytes ticks every 8820, a scale of 10 every
			// 1.
			this.trackBar.TickFrequency = (this.trackBar.Maximum / 10);
			this.trackBar.LargeChange = 0;
			this.trackBar.SmallChange = 0;

			this.labelPlayPos.Text = FormatVoiceTime(voiceToolStrip.CurrentPosition);
			this.labelLengthEnd.Text = FormatVoiceTime(voiceToolStrip.CurrentSize);
		}

		/// <summary>
		/// The bar is refreshed before the event goes outward, so outer handlers reading status or
		/// position see current values.
		/// </summary>
		private void voiceToolStrip_UpdateStatusTextAndTrackBar(object sender, EventArgs e)
		{
			UpdateTrackBar();

			VoiceToolStrip voiceToolStrip = sender as VoiceToolStrip;
			OnUpdateStatusTextAndTrackBar(voiceToolStrip);
		}

		private void voiceToolStrip_VoiceStatusChanged(object sender, GenericEventArgs<VoiceStatusType> e)
		{
			OnVoiceStatusChanged(e.Value);
		}

		/// <summary>
		/// Seeks the strip to the thumb's byte position and clears the flag, so the mouse up ending
		/// a drag restarts playback.
		/// </summary>
		private void trackBar_Scroll(object sender, EventArgs e)
		{
			voiceToolStrip.CurrentPosition = this.trackBar.Value;
			this.labelPlayPos.Text = FormatVoiceTime(this.trackBar.Value);
			stoppedOnMouseDown = false;
		}

		private void trackBar_MouseUp(object sender, MouseEventArgs e)
		{
			// A click on a stopped bar with data starts playback. A press that interrupted
			// playback and was released without dragging leaves it stopped.
			if ((voiceToolStrip.CurrentSize > 0) && (voiceToolStrip.VoiceStatus == VoiceStatusType.Stopped) && (stoppedOnMouseDown == false))
			{
				voiceToolStrip.PlayVoice();
			}
			// The track bar is not a tab stop, so focus returns to the tool strip after each
			// click.
			voiceToolStrip.Select();
			voiceToolStrip.Focus();
		}

		private void trackBar_MouseDown(object sender, MouseEventArgs e)
		{
			if (voiceToolStrip.VoiceStatus == VoiceStatusType.Playing)
			{
				voiceToolStrip.StopVoice();
				stoppedOnMouseDown = true;
			}
		}

		public void InitializeControl()
		{
			if (voiceToolStrip != null)
			{
				voiceToolStrip.InitializeControl();
			}
		}

		public void StopVoice()
		{
			voiceToolStrip.StopVoice();
		}

		public void PlayVoice()
		{
			voiceToolStrip.PlayVoice();
		}

		public void LoadData()
		{
			voiceToolStrip.LoadData();
		}

		#region Properties
		[DefaultValue(false)]
		[Description("Gets or sets the read-only value, when in the read only is true, only play back and stop buttons are enabled.")]
		public bool ReadOnly
		{
			get
			{
				return (voiceToolStrip.ReadOnly);
			}
			set
			{
				voiceToolStrip.ReadOnly = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public byte[] VoiceData
		{
			get
			{
				return (voiceToolStrip.VoiceData);
			}
			set
			{
				// In the designer the value is dropped, so no audio reaches the strip at design
				// time.
				if (!this.DesignMode)
				{
					voiceToolStrip.VoiceData = value;
				}
			}
		}

		public VoiceStatusType VoiceStatus
		{
			get
			{
				return (voiceToolStrip.VoiceStatus);
			}
		}

		[Browsable(false)]
		public string VoiceStatusShortText
		{
			get
			{
				return (voiceToolStrip.VoiceStatusShortText);
			}
		}

		[Browsable(false)]
		public string VoiceStatusLongText
		{
			get
			{
				return (voiceToolStrip.VoiceStatusLongText);
			}
		}

		[DefaultValue(true)]
		[Description("When true, the track bar will be shown.  The default is true.")]
		public bool ShowTrackBar
		{
			get
			{
				return (this.showTrackBar);
			}
			set
			{
				this.showTrackBar = value;
				SetControlSize();
			}
		}

		[DefaultValue(true)]
		[Description("When true, a prompter will be in front of the voice control buttons.  The default is true.")]
		public bool ShowPrompter
		{
			get
			{
				return (this.showPrompter);
			}
			set
			{
				this.showPrompter = value;
				SetControlSize();
			}
		}

		[DefaultValue("")]
		[Description("Gets or sets the segment of the voice data that is held in the InNoteDictation.")]
		public string Segment
		{
			get
			{
				return (voiceToolStrip.Segment);
			}
			set
			{
				voiceToolStrip.Segment = value;
				// The segment name fills the label only while it is empty, so a Prompter set
				// earlier keeps its caption.
				if (String.IsNullOrEmpty(labelPrompter.Text))
				{
					labelPrompter.Text = value;
				}
			}
		}

		[Browsable(false)]
		[DefaultValue("")]
		[Description("Gets or sets the caption text in the prompter label that comes before the voice control buttons. Note: the property ShowPrompter must be true to see the prompter text.")]
		public string Prompter
		{
			get
			{
				return (voiceToolStrip.Prompter);
			}
			set
			{
				// The label shows this caption only while ShowPrompter is true, since
				// SetControlSize hides it otherwise.
				voiceToolStrip.Prompter = value;
				labelPrompter.Text = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public InNoteDictation InNoteDictation
		{
			get
			{
				return (voiceToolStrip.InNoteDictation);
			}
			set
			{
				voiceToolStrip.InNoteDictation = value;
			}
		}

		[DefaultValue(false)]
		[Description("Gets or sets if a divider is shown at the top of the control.")]
		public bool xDivider
		{
			get
			{
				return (divider);
			}
			set
			{
				divider = value;
			}
		}
		#endregion
	}
}
