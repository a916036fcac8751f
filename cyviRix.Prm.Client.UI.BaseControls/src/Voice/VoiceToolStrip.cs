using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Events;
using cyviRix.FrameworkBO.Util.Voice;


namespace cyviRix.Prm.Client.UI.BaseControls.Voice
{

    /// <summary>
    /// Provides for voice recording
    /// </summary>
    [DesignTimeVisible(false)]
    public class VoiceToolStrip : PrmToolStrip
    {
        /// <summary>
        /// Raw recorded bytes for the current segment; null or empty both mean no recording, and
        /// the VoiceData setter stores an empty array as null.
        /// </summary>
        private byte[] voiceData;
        private bool readOnly;
        private int currentPosition;
        private int currentSize;
        /// <summary>
        /// Used only to turn byte counts into seconds for the status text; replaced by the capture
        /// device's rate on initialisation and by every status notification.
        /// </summary>
        private int averageBytesPerSecond = 8000;
        private VoiceStatusType voiceStatus;
        private InNoteDictation inNoteDictation;
        private string prompter = "";
        private string segment = "";
        private bool hasTrackbar;
        private VoiceCapture voiceCapture;

        private PrmToolStripButton buttonRecord;
        private PrmToolStripButton buttonStop;
        private PrmToolStripButton buttonPlay;
        private PrmToolStripButton buttonDelete;
        private System.Windows.Forms.ImageList imageList;
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceToolStrip"/> class.
        /// </summary>
        public VoiceToolStrip() : base()
        {
            // this call is required by Windows(R) Form Designer.
            InitializeComponent();

            // Add any initialization after the InitForm call
            InitializeControl();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceToolStrip"/> class.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="parentMenuItem">The parent menu item.</param>
        public VoiceToolStrip(string label, PrmToolStripMenuItem parentMenuItem) : base(label, parentMenuItem)
        {
            // Both constructors must build the buttons before InitializeControl, because it
            // enables and disables them and sets their tooltips.
            InitializeComponent();
            InitializeControl();
        }


        /// <summary>
        /// Required by designer
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VoiceToolStrip));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonRecord = new PrmToolStripButton();
            this.buttonStop = new PrmToolStripButton();
            this.buttonPlay = new PrmToolStripButton();
            this.buttonDelete = new PrmToolStripButton();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // this.buttonRecord
            // 
            this.buttonRecord.ImageIndex = 0;
            this.buttonRecord.Name = "buttonRecord";
            this.buttonRecord.Text = "Record";
            this.buttonRecord.ToolTipText = "Press to start recording voice";
            this.buttonRecord.Click += new System.EventHandler(this.VoiceToolBar_ButtonClick);
            this.buttonRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // this.buttonStop
            // 
            this.buttonStop.ImageIndex = 1;
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Text = "Stop";
            this.buttonStop.Pushed = true;
            this.buttonStop.ToolTipText = "Press to stop";
            this.buttonStop.Click += new System.EventHandler(this.VoiceToolBar_ButtonClick);
            this.buttonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // this.buttonPlay
            // 
            this.buttonPlay.Enabled = false;
            this.buttonPlay.ImageIndex = 2;
            this.buttonPlay.Text = "Play";
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.ToolTipText = "Press to play back recorded voice";
            this.buttonPlay.Click += new System.EventHandler(this.VoiceToolBar_ButtonClick);
            this.buttonPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // this.buttonDelete
            // 
            this.buttonDelete.Enabled = false;
            this.buttonDelete.ImageIndex = 3;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.ToolTipText = "Press to delete recorded voice";
            this.buttonDelete.Click += new System.EventHandler(this.VoiceToolBar_ButtonClick);
            this.buttonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            //this
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                                            this.buttonRecord,
                                                                            this.buttonStop,
                                                                            this.buttonPlay,
                                                                            this.buttonDelete
                                                                        });
            this.Name = "VoiceToolStrip";
            this.Size = new System.Drawing.Size(100, 26);
            this.ShowItemToolTips = true;
            this.AutoSize = true;
            this.ImageList = this.imageList;
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.Control and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                if (voiceCapture != null)
                {
                    // Stop playback or recording before unhooking, so the shared capture instance
                    // does not keep working for a disposed toolbar.
                    this.StopVoice();
                    // The capture object is a shared instance that outlives this control; without
                    // unsubscribing it would keep this toolbar alive and call BeginInvoke on a
                    // disposed handle.
                    voiceCapture.VoiceDataChanged -= new System.EventHandler(this.voiceCapture_VoiceDataChanged);
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Matches the VoiceDataChanged signature so the capture event can be marshalled onto the
        /// UI thread with BeginInvoke.
        /// </summary>
        private delegate void VoiceDataChangedDelegate(object sender, System.EventArgs e);
        /// <summary>
        /// Event when the voice data changes in the voice capture
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Arguments for this event</param>
        private void VoiceDataChanged(object sender, System.EventArgs e)
        {
            // Only changes made by another toolbar are copied; a toolbar's own notifications are
            // ignored, so it never re-applies its own state.
            if ((object)this.InNoteDictation != null &&
                sender is VoiceToolStrip && (object)(VoiceToolStrip)sender != (object)this)
            {
                VoiceToolStrip voiceToolStrip = (VoiceToolStrip)sender;
                // Toolbars are in sync only when they share a segment, compared without regard to
                // case, and the same dictation object by hash code. An empty segment on either
                // side never syncs.
                if (!string.IsNullOrEmpty(this.segment) && !string.IsNullOrEmpty(voiceToolStrip.Segment) &&
                    voiceToolStrip.Segment.ToLower() == this.segment.ToLower() &&
                    ((object)voiceToolStrip.InNoteDictation).GetHashCode() == ((object)this.InNoteDictation).GetHashCode())
                {
                    // The other toolbar's array reference is taken as is, so both toolbars share
                    // one buffer.
                    this.voiceData = voiceToolStrip.VoiceData;
                    this.currentSize = voiceToolStrip.CurrentSize;
                    // Set after currentSize, because the CurrentPosition setter clamps against the
                    // current size.
                    this.CurrentPosition = voiceToolStrip.CurrentPosition;
                    this.SetVoiceStatus(voiceToolStrip.VoiceStatus);
                    this.OnUpdateStatusAndTrackBar();
                    this.SetButtonEnables();
                }
            }
        }


        #region Event - UpdateStatusTextAndTrackBar

        /// <summary>
        /// Occurs when [update status text and track bar].
        /// </summary>
        public event EventHandler UpdateStatusTextAndTrackBar;
        /// <summary>
        /// Raises the <see cref="E:UpdateStatusAndTrackBar"/> event.
        /// </summary>
        protected void OnUpdateStatusAndTrackBar()
        {
            if (this.UpdateStatusTextAndTrackBar != null)
            {
                this.UpdateStatusTextAndTrackBar(this, EventArgs.Empty);
            }
        }

        #endregion


        #region Event - VoiceStatusChanged

        /// <summary>
        /// Occurs when [voice status changed].
        /// </summary>
        public event GenericEventHandler<VoiceStatusType> VoiceStatusChanged;
        /// <summary>
        /// Raises the <see cref="E:VoiceStatusChanged"/> event.
        /// </summary>
        /// <param name="vst">The vst.</param>
        protected void OnVoiceStatusChanged(VoiceStatusType vst)
        {
            if (this.VoiceStatusChanged != null)
            {
                this.VoiceStatusChanged(this, new GenericEventArgs<VoiceStatusType>(vst));
            }
        }

        #endregion


        #region Protected Methods

        /// <summary>
        /// Saves the voice data in the InNoteDictation.
        /// </summary>
        protected void SaveVoiceData()
        {
            // With no dictation or no segment there is nowhere to store the data, and the save is
            // skipped without an error.
            if ((object)this.InNoteDictation != null && !string.IsNullOrEmpty(this.segment))
            {
                this.InNoteDictation[this.segment] = this.VoiceData;
            }
        }


        /// <summary>
        /// Formats the voice position.
        /// </summary>
        /// <param name="voiceLength">Length of the voice.</param>
        /// <returns>String with the voice position formated</returns>
        private string FormatVoiceTime(long voiceLength)
        {
            // Converts a byte count to seconds, e.g. 20000 bytes at 8000 bytes per second gives
            // "2.5". A rate of zero or below shows "0.0" instead of dividing by zero.
            double seconds = voiceLength;
            if (this.averageBytesPerSecond > 0)
            {
                seconds = seconds / this.averageBytesPerSecond;
            }
            else
            {
                seconds = 0.0;
            }
            return seconds.ToString("#########0.0");
        }


        /// <summary>
        /// Allls the buttons in the tool bar are set to not pushed.
        /// </summary>
        private void SetAllButtonsNotPushed()
        {
            this.buttonRecord.Pushed = false;
            this.buttonStop.Pushed = false;
            this.buttonPlay.Pushed = false;
            this.buttonDelete.Pushed = false;
        }


        /// <summary>
        /// Sets the voice status.
        /// </summary>
        /// <param name="newVoiceStatus">The new voice status.</param>
        private void SetVoiceStatus(VoiceStatusType newVoiceStatus)
        {
            // Buttons are cleared only when the status really changes, so setting the same status
            // again leaves the pressed state as it is.
            if (this.voiceStatus != newVoiceStatus)
            {
                this.SetAllButtonsNotPushed();
            }
            this.voiceStatus = newVoiceStatus;
            switch (this.voiceStatus)
            {
            // Exactly one button looks pressed for each active status; other statuses, such as a
            // missing device, leave none pressed.
            case VoiceStatusType.Deleting:
                this.buttonDelete.Pushed = true;
                break;
            case VoiceStatusType.Stopped:
            case VoiceStatusType.Stopping:
                this.buttonStop.Pushed = true;
                break;
            case VoiceStatusType.Recording:
                this.buttonRecord.Pushed = true;
                break;
            case VoiceStatusType.Playing:
                this.buttonPlay.Pushed = true;
                break;
            }
            // Repaints straight away so the pressed button is visible before a modal dialog or a
            // blocking capture call.
            this.Update();
            this.OnVoiceStatusChanged(this.voiceStatus);
        }


        /// <summary>
        /// Sets the button enables in all voice tool bars
        /// </summary>
        private void SetButtonEnables()
        {
            // Play depends only on whether data is present, not on read-only mode or record
            // capability.
            this.buttonPlay.Enabled = this.currentSize > 0;
            // When the device cannot record, Record and Delete keep whatever state
            // InitializeControl gave them.
            if (this.voiceCapture != null && this.voiceCapture.CanRecord)
            {
                if (this.readOnly)
                {
                    this.buttonRecord.Enabled = false;
                    this.buttonRecord.ToolTipText = "Cannot record, read only";
                    this.buttonDelete.Enabled = false;
                    this.buttonDelete.ToolTipText = "Cannot delete, read only";
                }
                else
                {
                    this.buttonRecord.Enabled = true;
                    this.buttonRecord.ToolTipText = "Press to start recording voice";
                    this.buttonDelete.Enabled = this.currentSize > 0;
                    this.buttonDelete.ToolTipText = "Press to delete recorded voice";
                }
            }
            this.OnUpdateStatusAndTrackBar();
        }


        /// <summary>
        /// Records the voice.
        /// </summary>
        private void RecordVoice()
        {
            // The shared capture is stopped first, so a recording never starts while another
            // toolbar is still playing or recording.
            this.voiceCapture.Stop();
            // The existing buffer is handed over, so recording runs with it rather than with a new
            // array.
            this.voiceCapture.RecordVoiceData(this, this.voiceData);
            this.SetVoiceStatus(VoiceStatusType.Recording);
        }


        /// <summary>
        /// Deletes the voice data.
        /// </summary>
        private void DeleteVoice()
        {
            this.voiceCapture.Stop();
            // Delete shows as pressed while the confirmation dialog is open; the status returns to
            // Stopped whatever the answer is.
            this.SetVoiceStatus(VoiceStatusType.Deleting);
            DialogResult dialogResult = MessageBox.Show("WARNING: You are about to delete your voice recording.\n\n" +
                @"If you click Yes, you won't be able to undo this operation." + "\n\n" +
                @"Would you like to delete your recording?" + "\n\n"
                , @"Delete Recording", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                // An empty array is stored and pushed to capture; other toolbars on the same
                // segment clear through the change notification that follows.
                voiceData = new byte[0];
                this.voiceCapture.VoiceData = this.voiceData;
                currentSize = 0;
                this.CurrentPosition = 0;
                this.SetButtonEnables();
                // The dictation entry for the segment is overwritten with the empty data, so the
                // deletion persists even if nothing else is saved.
                this.SaveVoiceData();
                this.OnUpdateStatusAndTrackBar();
                // Both notifications are needed: the first syncs sibling toolbars, the second
                // marks the recording as modified.
                this.voiceCapture.NotifyVoiceDataChange(this);
                this.voiceCapture.NotifyVoiceDataHasChanges(this);
            }
            this.SetVoiceStatus(VoiceStatusType.Stopped);
        }


        /// <summary>
        /// Gets the in note dictation.  Will notify when the voice status changes.
        /// </summary>
        private void GetInNoteDictation()
        {
            if ((object)this.inNoteDictation != null && !string.IsNullOrEmpty(this.segment))
            {
                // Goes through the VoiceData setter, which stops playback and resets the position
                // to 0.
                this.VoiceData = this.inNoteDictation[this.segment];
                this.OnUpdateStatusAndTrackBar();
            }
        }


        /// <summary>
        /// Handles the Click event of the voiceToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void VoiceToolBar_ButtonClick(object sender, System.EventArgs e)
        {
            // The Stop button also goes through this reset; SetVoiceStatus then presses the right
            // button again.
            this.SetAllButtonsNotPushed();
            this.Select();
            this.Focus();
            PrmToolStripButton button = (PrmToolStripButton)sender;
            // Dispatches on the image index, so reordering the images or buttons changes which
            // action each button runs.
            switch (button.ImageIndex)
            {
            case 0: // Record
                // A second click on the active action is ignored, so recording or playback is not
                // restarted.
                if (this.VoiceStatus != VoiceStatusType.Recording)
                {
                    this.RecordVoice();
                }
                break;
            case 1: // Stop
                this.StopVoice();
                break;
            case 2: // Play
                if (this.VoiceStatus != VoiceStatusType.Playing)
                {
                    this.PlayVoice();
                }
                break;
            case 3: // Delete
                if (this.VoiceStatus != VoiceStatusType.Deleting)
                {
                    this.DeleteVoice();
                }
                break;
            }
        }

        /// <summary>
        /// Handles the VoiceDataChanged event of the voiceCapture control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void voiceCapture_VoiceDataChanged(object sender, EventArgs e)
        {
            // Capture can raise this event off the UI thread; BeginInvoke queues the handler on
            // the control's thread and does not wait for it.
            this.BeginInvoke(new VoiceToolStrip.VoiceDataChangedDelegate(this.VoiceDataChanged),
                new object[] {sender, e});
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Initializes the control.
        /// </summary>
        public void InitializeControl()
        {
            // Fix so that if designer is open containing controls with this embedded the voice status will equal  welcome screen
            if (this.voiceCapture == null && !this.DesignMode)
            {
                // Runs only once, since voiceCapture is then set; calling it again does not
                // subscribe a second time.
                this.voiceCapture = VoiceCapture.Instance();
                this.voiceCapture.VoiceDataChanged += new System.EventHandler(this.voiceCapture_VoiceDataChanged);
                this.voiceStatus = this.voiceCapture.VoiceStatus;
                this.averageBytesPerSecond = this.voiceCapture.AverageBytesPerSecond;
                // A missing device or a user-disabled voice turns off every button, but
                // SetButtonEnables below may turn Play on again when data exists.
                if (this.voiceStatus == VoiceStatusType.Missing_Sound_Device)
                {
                    this.buttonRecord.Enabled = false;
                    this.buttonStop.Enabled = false;
                    this.buttonPlay.Enabled = false;
                    this.buttonDelete.Enabled = false;
                    this.buttonRecord.ToolTipText = "A record device is not available";
                    this.buttonStop.ToolTipText = "Sound device is not available";
                    this.buttonPlay.ToolTipText = "A play back device is not available";
                    this.buttonDelete.ToolTipText = "Sound device is not available";
                }
                else if(this.voiceStatus == VoiceStatusType.User_Disabled)
                {
                    this.buttonRecord.Enabled = false;
                    this.buttonStop.Enabled = false;
                    this.buttonPlay.Enabled = false;
                    this.buttonDelete.Enabled = false;
                    this.buttonRecord.ToolTipText = "Voice disabled by user.";
                    this.buttonStop.ToolTipText = this.buttonRecord.ToolTipText;
                    this.buttonPlay.ToolTipText = this.buttonRecord.ToolTipText;
                    this.buttonDelete.ToolTipText = this.buttonRecord.ToolTipText;
                }
                else if(!this.voiceCapture.CanRecord)
                {
                    // no microphone included
                    this.buttonRecord.Enabled = false;
                    // Recording is not possible, but playback and stop stay available.
                    this.buttonRecord.ToolTipText = "A record device is not available (may be missing microphone)";
                    this.buttonDelete.Enabled = false;
                    this.buttonDelete.ToolTipText = "Cannot delete, read only";
                }
                this.SetButtonEnables();
            }
        }


        /// <summary>
        /// Stops the voice.
        /// </summary>
        public void StopVoice()
        {
            // The status goes to Stopped before capture stops, so a toolbar that is already
            // stopped still ends up in a consistent state.
            this.SetVoiceStatus(VoiceStatusType.Stopped);
            if (this.voiceCapture != null)
            {
                // Keeps a wait cursor while capture stops, because the stop can block.
                using (new PrmCursor(this))
                {
                    this.voiceCapture.Stop();
                }
            }
        }


        /// <summary>
        /// Plays the voice.
        /// </summary>
        public void PlayVoice()
        {
            // Ends any other playback or recording on the shared capture first.
            this.voiceCapture.Stop();
            if (this.voiceData != null && this.voiceData.Length > 0)
            {
                this.currentSize = voiceData.Length;
                // Without a track bar the user cannot pick a position, so playback always starts
                // at the beginning.
                if (this.hasTrackbar)
                {
                    this.voiceCapture.PlayVoiceData(this, this.voiceData, this.CurrentPosition);
                }
                else
                {
                    this.voiceCapture.PlayVoiceData(this, this.voiceData, 0);
                }
                this.SetVoiceStatus(VoiceStatusType.Playing);
            }
            else
            {
                // With no data, pressing Play only returns to Stopped.
                this.SetVoiceStatus(VoiceStatusType.Stopped);
            }
        }


        /// <summary>
        /// Sets the voice data notifcation.
        /// Saves the voice data when the report procedure saves the report form that contains the control
        /// </summary>
        /// <param name="newVoiceData">The new voice data.</param>
        public void SetVoiceDataNotifcation(byte[] newVoiceData)
        {
            // Kept as given, without the empty-to-null handling of the VoiceData setter, and the
            // buttons are not refreshed.
            this.voiceData = newVoiceData;
            this.SaveVoiceData();
        }


        /// <summary>
        /// Stops the voice notifcation.
        /// </summary>
        public void StopRecordNotifcation()
        {
            if (this.voiceData != null)
            {
                this.currentSize = this.voiceData.Length;
                // When recording ends the position is at the end, e.g. 16000 bytes gives a
                // position of 16000, which reads "2.0 of 2.0 seconds".
                this.CurrentPosition = this.voiceData.Length;
            }
            else
            {
                this.currentSize = 0;
                this.CurrentPosition = 0;
            }
            this.SetVoiceStatus(VoiceStatusType.Stopped);
            this.OnUpdateStatusAndTrackBar();
            // Lets the other toolbars on the same segment pick up the finished recording.
            this.voiceCapture.NotifyVoiceDataChange(this);
        }

        /// <summary>
        /// Updates the status notifcation.
        /// </summary>
        /// <param name="newVoiceStatus">The new voice status.</param>
        /// <param name="newCurrentPosition">The new current position.</param>
        /// <param name="newVoiceDataSize">New size of the voice data.</param>
        /// <param name="newAverageBytesPerSecond">The new average bytes per second.</param>
        public void UpdateStatusNotifcation(VoiceStatusType newVoiceStatus, int newCurrentPosition,
            int newVoiceDataSize, int newAverageBytesPerSecond)
        {
            this.averageBytesPerSecond = newAverageBytesPerSecond;
            // While recording, the size and the position both follow the growing buffer; in every
            // other status only the position from capture is used.
            if (newVoiceStatus == VoiceStatusType.Recording)
            {
                // currentSize is set first, so the CurrentPosition setter clamps against the new
                // size.
                this.currentSize = newVoiceDataSize;
                this.CurrentPosition = newVoiceDataSize;
            }
            if (newVoiceStatus != VoiceStatusType.Recording)
            {
                this.CurrentPosition = newCurrentPosition;
            }
            // Buttons are refreshed before the status change, so Play and Delete follow the new
            // size.
            this.SetButtonEnables();
            this.SetVoiceStatus(newVoiceStatus);
            this.OnUpdateStatusAndTrackBar();
            this.voiceCapture.NotifyVoiceDataChange(this);
        }


        /// <summary>
        /// Loads the data.
        /// </summary>
        public void LoadData()
        {
            this.GetInNoteDictation();
        }

        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the voice data.
        /// </summary>
        /// <value>The voice data.</value>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[] VoiceData
        {
            get
            {
                return this.voiceData;
            }
            set
            {
                // In the designer, assignments are ignored, so no capture device is touched at
                // design time.
                if (!this.DesignMode)
                {
                    this.StopVoice();
                    if (value != null && value.Length > 0)
                    {
                        this.voiceData = value;
                        this.currentSize = this.voiceData.Length;
                    }
                    else
                    {
                        this.voiceData = null;
                        this.currentSize = 0;
                    }
                    // The backing field is set directly; any new data starts playback from the
                    // beginning.
                    this.currentPosition = 0;
                    this.SetButtonEnables();
                }
            }
        }


        /// <summary>
        /// Gets the status of the voice.
        /// </summary>
        /// <value>The status of the voice.</value>
        public VoiceStatusType VoiceStatus
        {
            get
            {
                return this.voiceStatus;
            }
        }


        /// <summary>
        /// Gets the short text that corresponds to the voice status.
        /// </summary>
        /// <value>The short text of the status.</value>
        public string VoiceStatusShortText
        {
            get
            {
                // For example, Missing_Sound_Device becomes "missing sound device".
                return this.VoiceStatus.ToString().ToLower().Replace("_", " ");
            }
        }


        /// <summary>
        /// Gets the long text that corresponds to the voice status and position.
        /// </summary>
        /// <value>The long text of the status and position.</value>
        public string VoiceStatusLongText
        {
            get
            {
                // A toolbar with no segment shows no status text.
                if (string.IsNullOrEmpty(this.segment))
                {
                    return String.Empty;
                }
                string text = this.VoiceStatusShortText;
                // While recording, only the length so far is shown; otherwise position and length,
                // e.g. "playing... (1.0 of 2.5 seconds)".
                if (this.VoiceStatus == VoiceStatusType.Recording)
                {
                    text = text + @"... (" + this.FormatVoiceTime(this.CurrentSize) + " seconds)";
                }
                else
                {
                    text = text + @"... (" + this.FormatVoiceTime(this.CurrentPosition) + " of " + this.FormatVoiceTime(this.CurrentSize) + " seconds)";
                }
                // The prompter, when set, replaces the segment name as the label.
                if (!string.IsNullOrEmpty(this.prompter))
                {
                    text = this.prompter + ":" + text;
                }
                else
                {
                    text = this.segment + ":" + text;
                }
                return text;
            }
        }


        /// <summary>
        /// Gets the size of the current.
        /// </summary>
        /// <value>The size of the current.</value>
        public int CurrentSize
        {
            get
            {
                return this.currentSize;
            }
        }


        /// <summary>
        /// Gets or sets the current position.
        /// </summary>
        /// <value>The current position.</value>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentPosition
        {
            get
            {
                // The position is clamped to the size when read and when written, so it never
                // exceeds the data length, even after the size shrinks.
                if (this.currentPosition > this.currentSize)
                {
                    return this.currentSize;
                }
                return this.currentPosition;
            }
            set
            {
                if (value > this.currentSize)
                {
                    this.currentPosition = this.currentSize;
                }
                else
                {
                    this.currentPosition = value;
                }
            }
        }


        /// <summary>
        /// Gets or sets the read-only value, when in the read only is true, only play back and stop buttons are enabled.
        /// </summary>
        /// <value>The read only.</value>
        [DefaultValue(false)]
        [Description("Gets or sets the read-only value, when in the read only is true, only play back and stop buttons are enabled.")]
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                // Stored even in design mode; only the button refresh is skipped there.
                this.readOnly = value;
                if (!this.DesignMode)
                {
                    this.SetButtonEnables();
                }
            }
        }


        /// <summary>
        /// Gets the average bytes per second.
        /// </summary>
        /// <value>The average bytes per second.</value>
        public int AverageBytesPerSecond
        {
            get
            {
                return this.averageBytesPerSecond;
            }
        }


        /// <summary>
        /// Gets or sets the in note dictation.
        /// </summary>
        /// <value>An in note voice dictation.</value>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FrameworkBO.Util.Voice.InNoteDictation InNoteDictation
        {
            get
            {
                return this.inNoteDictation;
            }
            set
            {
                // Setting the dictation reloads this segment's data at once, replacing any data
                // the toolbar held.
                this.inNoteDictation = value;
                this.GetInNoteDictation();
            }
        }


        /// <summary>
        /// Gets or sets the prompter; used to prompter label in the voice tool bar and voice status.
        /// </summary>
        /// <value>The prompter.</value>
        [DefaultValue("")]
        [Description("Gets or sets the prompter; used to prompter label in the voice tool bar and voice status.")]
        public string Prompter
        {
            get
            {
                return this.prompter;
            }
            set
            {
                this.prompter = value;
            }
        }


        /// <summary>
        /// Gets or sets the segment of the voice data that is held in the InNoteDictation.
        /// </summary>
        /// <value>The segment.</value>
        [DefaultValue("")]
        [Description("Gets or sets the segment of the voice data that is held in the InNoteDictation.")]
        public string Segment
        {
            get
            {
                return this.segment;
            }
            set
            {
                // Changing the segment reloads data from the current dictation, if one is set.
                this.segment = value;
                this.GetInNoteDictation();
            }
        }


        /// <summary>
        /// Gets or sets the if the user has a track pad to set position.
        /// </summary>
        /// <value>If the user has a track pad.</value>
        [DefaultValue(false)]
        [Description("Gets or sets the if the user has a track pad to set position.")]
        public bool HasTrackbar
        {
            get
            {
                return this.hasTrackbar;
            }
            set
            {
                // Only read when playback starts; it decides whether playback resumes at
                // CurrentPosition or starts at 0.
                this.hasTrackbar = value;
            }
        }

        #endregion
    }
}
