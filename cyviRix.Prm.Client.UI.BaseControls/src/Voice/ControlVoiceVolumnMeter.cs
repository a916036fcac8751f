/*
 * Shows the current volume level of the object returned by VoiceCapture.Instance() in a docked
 * progress bar. The constructor subscribes to that object's VolumnMeterChange event; each event
 * posts SetVolumnLevel to the UI thread, which copies the level into the bar and decides
 * visibility. Dispose removes the subscription.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls.Voice
{
	[DesignTimeVisible(false)]
	public class ControlVoiceVolumnMeter : System.Windows.Forms.UserControl
	{
		#region private member variables
		private VoiceCapture _voiceCapture;
		private bool _alwaysShowVolumnLevel = true;
		#endregion
		#region constructors & destructor
		public ControlVoiceVolumnMeter()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Outside design mode the control attaches to the capture object; without it,
			// _voiceCapture stays null and SetVolumnLevel is never scheduled.
			if (!this.DesignMode)
			{
				_voiceCapture = VoiceCapture.Instance();
				_voiceCapture.VolumnMeterChange += new EventHandler(_voiceCapture_VolumnMeterChange);
			}
		}
		#endregion

		#region methods
		private void SetVolumnLevel()
		{
			// The level must lie within 0..128, the bar's Minimum and Maximum, or the ProgressBar
			// setter throws ArgumentOutOfRangeException.
			progressBarVolumnMeter.Value = _voiceCapture.VolumeLevel;
			// Visible while recording, or always when AlwaysShowVolumnLevel is true.
			this.Visible = (_voiceCapture.VoiceStatus == VoiceStatusType.Recording) || this._alwaysShowVolumnLevel;
		}
		#endregion
		#region event handlers
		private void _voiceCapture_VolumnMeterChange(object sender, EventArgs e)
		{
			// BeginInvoke needs a window handle, so events that arrive before creation are
			// dropped. It posts without waiting, so the raising thread is never blocked by the UI.
			if (this.Created)
				this.BeginInvoke(new MethodInvoker(SetVolumnLevel));
		}
		#endregion

		#region properties
		[Description("When \"true\" this control is always visible; when \"false\" this control is only visible when the voice capture control is recording.")]
		[DefaultValue(true)]
		public bool AlwaysShowVolumnLevel
		{
			get {return _alwaysShowVolumnLevel;}
			set
			{
				_alwaysShowVolumnLevel = value;
				// Visibility is applied at once here; with false, the control stays hidden until
				// the next meter event re-evaluates it against the recording status.
				this.Visible = value;
			}
		}
		#endregion
		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Unhooking stops the capture object from holding a reference to this control and
			// calling into it after disposal.
			if (_voiceCapture != null)
				_voiceCapture.VolumnMeterChange -= new EventHandler(_voiceCapture_VolumnMeterChange);
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.progressBarVolumnMeter = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBarVolumnMeter
            // 
            this.progressBarVolumnMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarVolumnMeter.Location = new System.Drawing.Point(0, 0);
            this.progressBarVolumnMeter.Maximum = 128;
            this.progressBarVolumnMeter.Name = "progressBarVolumnMeter";
            this.progressBarVolumnMeter.Size = new System.Drawing.Size(150, 17);
            this.progressBarVolumnMeter.TabIndex = 2;
            // 
            // ControlVoiceVolumnMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarVolumnMeter);
            this.Name = "ControlVoiceVolumnMeter";
            this.Size = new System.Drawing.Size(150, 17);
            this.ResumeLayout(false);

		}
		#endregion

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ProgressBar progressBarVolumnMeter;
	}
}
