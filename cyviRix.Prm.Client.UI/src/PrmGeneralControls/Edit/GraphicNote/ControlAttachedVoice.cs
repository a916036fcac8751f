/*
 * Combines a voice recorder, a volume meter, a transcriptionist picker and two checkboxes into one
 * panel, and most of its public properties read or write the child controls directly. Status
 * events from the recorder are raised again to the host as VoiceStatusChanged. Changing the
 * transcriptionist or the in-note checkbox stops playback and raises VoiceDataChanged. The
 * designer wires each checkbox's and the transcriptionist's Enter event to stop playback too, so
 * moving focus into them silences the recording. The Default Player button writes the recording to
 * a temporary file with an audio extension and hands it to the shell to play.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using cyviRix.Framework.Events;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote
{
    [System.ComponentModel.DesignTimeVisible(false)]
    public partial class ControlAttachedVoice : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised when the transcriptionist selection or the in-note checkbox changes, so the host
        /// can mark its data as modified.
        /// </summary>
        public event EventHandler VoiceDataChanged;
        private bool readOnly = false;

        public ControlAttachedVoice()
        {
            InitializeComponent();
            // The prompter of the recorder stays hidden in this attached-voice panel.
            this.controlVoiceRecord.ShowPrompter = false;
        }

        private Guid transcriptionistUid = Guid.Empty;

        protected void OnVoiceDataChanged()
        {
            // No handlers attached means no event is raised.
            if (VoiceDataChanged != null)
                VoiceDataChanged(this, EventArgs.Empty);
        }

        private string attachmentContentType;

        public event GenericEventHandler<VoiceStatusType> VoiceStatusChanged;

        /// <summary>
        /// Passes the recorder's own event args through unchanged, so subscribers see the
        /// recorder's status value.
        /// </summary>
        protected void OnVoiceStatusChanged(GenericEventArgs<VoiceStatusType> e)
        {
            if (VoiceStatusChanged != null)
                VoiceStatusChanged(this, e);
        }

        private bool VoiceDataPresent()
        {
            // A null array and a zero-length array both count as no recording.
            return this.VoiceData != null && this.VoiceData.Length > 0;
        }

        private void OpenDefaultPlayer()
        {
            // Does nothing if there is no recording; the button is also disabled in that case by
            // the VoiceData setter.
            if (VoiceDataPresent())
            {
                string path = System.IO.Path.GetTempPath();
                // The content type is turned into a file extension: "mp3" becomes ".mp3", ".mp3"
                // is kept, and null or empty becomes ".wav".
                string type = attachmentContentType;
                if (String.IsNullOrEmpty(type))
                    type = ".wav";
                else if (type.Substring(0, 1) != ".")
                    type = "." + type;
                // An extension the registry does not list as audio falls back to ".wav", so the
                // shell is always given an audio type to open.
                if (!IsAudioExtension(type))
                    type = ".wav";
                // A new Guid per call gives each playback its own file name, and
                // FileMode.CreateNew throws if that file already exists instead of overwriting it.
                string filename = path + Guid.NewGuid().ToString() + type;
                FileStream stream = new FileStream(filename, FileMode.CreateNew);
                stream.Write(this.VoiceData, 0, this.VoiceData.Length);
                stream.Close();
                // Starting a file path opens it with whatever program the system associates with
                // its extension.
                System.Diagnostics.Process.Start(filename);
            }
        }

        private static bool IsAudioExtension(string extension)
        {
            // Rejects a lone "." and anything with invalid file name characters before the string
            // is used as a registry key name.
            if (extension.Length < 2 || extension.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return false;
            // Looks under HKEY_CLASSES_ROOT for the extension's key; a missing key means unknown
            // type.
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(extension))
            {
                if (key == null)
                    return false;
                string perceivedType = key.GetValue("PerceivedType") as string;
                // A missing PerceivedType value comes back as null and compares unequal, so only
                // "audio" in any letter case passes.
                return String.Equals(perceivedType, "audio", StringComparison.OrdinalIgnoreCase);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AttachmentContentType
        {
            get { return attachmentContentType; }
            set { attachmentContentType = value; }
        }

        #region Event Handlers

        /// <summary>
        /// Playback inside the panel is stopped first so the external player and the recorder are
        /// not both playing.
        /// </summary>
        private void buttonDefaultPlayer_Click(object sender, EventArgs e)
        {
            // Stop Voice Play
            this.StopVoice();

            OpenDefaultPlayer();
        }

        private void checkBoxInNote_CheckedChanged(object sender, EventArgs e)
        {
            this.StopVoice();
            OnVoiceDataChanged();
        }

        private void checkReadyToTranscribe_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void controlVoiceRecord_VoiceStatusChanged(object sender, GenericEventArgs<VoiceStatusType> e)
        {
            OnVoiceStatusChanged(e);
        }

        private void event_StopVoice(object sender, EventArgs e)
        {
            // Stop the Voice
            StopVoice();
        }

        private void controlVoiceTranscriptionist_Changed(object sender, EventArgs e)
        {
            // Stop the Voice
            StopVoice();

            OnVoiceDataChanged();
        }

        #endregion

        #region Methods
        public void StopVoice()
        {
            controlVoiceRecord.StopVoice();
        }
        #endregion

        #region Public Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[] VoiceData
        {
            get { return controlVoiceRecord.VoiceData; }
            set
            {
                controlVoiceRecord.VoiceData = value;
                // The Default Player button follows the data: enabled for a non-empty array,
                // disabled for null or empty.
                buttonDefaultPlayer.Enabled = VoiceDataPresent();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid TranscriptionistUid
        {
            get { return controlVoiceTranscriptionist.TranscriptionistUid; }
            set { controlVoiceTranscriptionist.TranscriptionistUid = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ReadyToTranscribe
        {
            get { return checkReadyToTranscribe.Checked; }
            set { checkReadyToTranscribe.Checked = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool InNoteDictation
        {
            get { return checkBoxInNote.Checked; }
            set { checkBoxInNote.Checked = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool IsVisit
        {
            // This property shows or hides the in-note checkbox; it does not read any visit data.
            get { return checkBoxInNote.Visible; }
            set { checkBoxInNote.Visible = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Urgent
        {
            get { return controlVoiceTranscriptionist.Urgent; }
            set { controlVoiceTranscriptionist.Urgent = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // Read-only disables the transcriptionist picker and the ready checkbox and
                // forwards the flag to the recorder; the in-note checkbox and Default Player
                // button keep their state.
                readOnly = value;
                controlVoiceTranscriptionist.Enabled = !value;
                checkReadyToTranscribe.Enabled = !value;
                controlVoiceRecord.ReadOnly = value;
            }
        }

        public String VoiceStatusShortText
        {
            get { return controlVoiceRecord.VoiceStatusShortText; }
        }

        public String VoiceStatusLongText
        {
            get { return controlVoiceRecord.VoiceStatusLongText; }
        }

        [Browsable(false)]
        public bool ShowTranscriptionistControls
        {
            get { return this.checkReadyToTranscribe.Visible; }
            set
            {
                // The ready checkbox and the transcriptionist picker are shown or hidden together,
                // and the getter reads only the checkbox.
                checkReadyToTranscribe.Visible = value;
                controlVoiceTranscriptionist.Visible = (value);
            }
        }

        #endregion
    }
}
