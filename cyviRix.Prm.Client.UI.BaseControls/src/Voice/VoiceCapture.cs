/*
 * Records microphone audio into an in-memory WAV image and plays such images back, using
 * DirectSound behind one shared WinForms control. A static instance, guarded by one lock object,
 * comes from Instance or the CreateRunTimeInstance variants; only CreateRunTimeInstance probes the
 * hardware and sets the can-play and can-record flags. RecordVoiceData and PlayVoiceData each call
 * Stop first, then set the status and start a background thread that waits on a shared auto-reset
 * event, drains captured bytes or reads the play cursor, and reports progress to the owning
 * VoiceToolStrip. Stop sets the status to Stopping and joins that thread; the thread then finishes
 * the recording or halts playback before it marks the control Stopped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using cyviRix.FrameworkBO.Util.Voice;
using Microsoft.DirectX.DirectSound;

using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls.Voice
{

    /// <summary>
    ///     1x Control that supports Voice Capture and Playback.
    ///       Capture occurs from modern Microphone(s).
    ///       Playback occurs from basic Speaker(s).
    ///     To use:
    ///       1. VoiceCapture.Instance().VoiceDataChanged += new System.EventHandler(this.VoiceChanged_Event);
    ///           a) Optional you can initialize with data first.
    ///           b) Use VoiceData to set or get data.
    ///   Methods:
    ///     a) RecordVoiceData();
    ///     b) PlayVoiceData();
    ///     c) (voice as byte[]) VoiceData()
    ///     d) (size as int) VoiceDataSize()
    ///     e) VoiceStatus (status am I doing something?)
    /// </summary>
    [DesignTimeVisible(false)]    
    public class VoiceCapture : Control
    {
        /// <summary>
        /// Signature used to marshal the owner's parameterless stop callback onto its UI thread
        /// through BeginInvoke.
        /// </summary>
        public delegate void StopMethodDelegate();
        /// <summary>
        /// Signature for marshalling status, position, size and byte rate to the owner's UI thread;
        /// the parameter order must match the object array built in OnUpdateStatusNotifcation.
        /// </summary>
        public delegate void UpdateMethodDelegate(
            VoiceStatusType newVoiceStatus, int newCurrentPosition,
            int newVoiceDataSize, int newAverageBytesPerSecond);

        /// <summary>
        /// Shared by the singleton factories, device setup and most notifications, so the worker
        /// thread and UI callers contend for this one lock.
        /// </summary>
        static object lockThis = new object();  //********** Locks Object for Singleton Thread Safety    
        public event System.EventHandler VoiceDataChanged;
        public event System.EventHandler VoiceDataHasChanges;
        public event System.EventHandler VolumnMeterChange;
        /// <summary>
        /// The capture ring buffer holds this many blocks of notifySize bytes, and each block end
        /// raises a notification.
        /// </summary>
        private const int NumberRecordNotifications = 16;
        /// <summary>
        /// Milliseconds the worker waits on the event per pass, so a status change is seen within
        /// about that time even when no notification fires.
        /// </summary>
        private const int sampleDelay = 100;
        private static VoiceCapture instance;
        private Boolean canPlay;
        private Boolean canRecord;
        private int currentPosition;
        private int notifySize;
        /// <summary>
        /// The default matches 8000 one-byte mono samples per second; it is overwritten from the
        /// input format on recording and from the WAV fmt chunk on playback.
        /// </summary>
        private int averageBytesPerSecond = 8000;
        /// <summary>
        /// Next unread byte in the capture ring buffer; it wraps modulo the buffer size.
        /// </summary>
        private int nextCaptureOffset;
        /// <summary>
        /// Bytes appended to memoryStream in the current recording; used to patch the RIFF sizes
        /// and reset to 0 after saving or stopping.
        /// </summary>
        private int voiceCapturedLength;
        private int volumeLevel;
        /// <summary>
        /// Starts as an empty array rather than null, so Length can be read in VoiceDataSize and in
        /// the worker without a check.
        /// </summary>
        private Byte[] existingVoiceData = new byte[0];
        /// <summary>
        /// Receives the status and stop callbacks; the worker clears it when it exits.
        /// </summary>
        private VoiceToolStrip currentOwner;
        private AppendVoiceData append;
        private VoiceStatusType voiceStatus;
        /// <summary>
        /// Status saved by Stop before it switches to Stopping; the worker uses it to decide
        /// whether to finish a recording or stop playback.
        /// </summary>
        private VoiceStatusType statusLast;
        /// <summary>
        /// Backing field for the lazily created event that DirectSound signals at each capture
        /// notification position.
        /// </summary>
        private AutoResetEvent _notificationEvent;
        private Thread notifyThread;

        /// <summary>
        /// Private, so instances come only from the static factory methods.
        /// </summary>
        private VoiceCapture() {
        }

        /// <summary>
        /// When disposing, the worker is stopped before the devices are freed, so it is not reading
        /// buffers while they are released; the static instance is cleared in every case so the
        /// next Instance call builds a new one.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if (disposing) {
                Stop();
                DisposeOfVoiceControls();
            }
            instance = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stop runs before the lock is taken because the worker thread it joins locks lockThis to
        /// send notifications; holding the lock during the join would leave both threads waiting on
        /// each other.
        /// </summary>
        public static void DisposeInstance() {
            if (instance != null) {
                instance.Stop();
                lock (lockThis) {
                    if (instance != null) {
                        instance.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Ends any recording or playback without disposing the instance; does nothing when no
        /// instance exists.
        /// </summary>
        public static void ForceStop() {
            if (instance != null) {
                instance.Stop();
            }
        }

        /// <summary>
        /// Singleton instance set up. 
        /// Always use the same instance of this object.
        /// </summary>
        public static VoiceCapture Instance() {
            // Double-checked creation: the outer test skips the lock once an instance exists, and
            // the inner test stops two threads from both constructing one. An instance built here
            // never runs InitializeControl, so canPlay and canRecord stay false.
            if (instance == null) {
                lock (lockThis) {
                    if (instance == null) {
                        instance = new VoiceCapture();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Replaces any live instance: the old one is stopped outside the lock and disposed inside
        /// it, then a new one is built and InitializeControl probes the devices while the lock is
        /// still held.
        /// </summary>
        public static VoiceCapture CreateRunTimeInstance() {
            if (instance != null) {
                if (!instance.IsDisposed) {
                    instance.Stop();
                    lock (lockThis) {
                        if (instance != null) {
                            if (!instance.IsDisposed) {
                                instance.Dispose();
                                instance = null;
                            }
                        }
                    }
                }
            }
            if (instance == null) {
                lock (lockThis) {
                    if (instance == null) {
                        instance = new VoiceCapture();
                        instance.InitializeControl(); //***************** Instance specific initialization...no single instance issues
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Same replacement as CreateRunTimeInstance, but the new instance never touches the
        /// hardware: both flags are false and the status is User_Disabled, so RecordVoiceData and
        /// PlayVoiceData do nothing.
        /// </summary>
        public static VoiceCapture CreateRunTimeInstanceDisabled()
        {
            if (instance != null)
            {
                if (instance.IsDisposed == false)
                {
                    instance.Stop();
                    lock (lockThis)
                    {
                        if (instance != null)
                        {
                            if (instance.IsDisposed == false)
                            {
                                instance.Dispose();
                                instance = null;
                            }
                        }
                    }
                }
            }
            if (instance == null)
            {
                lock (lockThis)
                {
                    if (instance == null)
                    {
                        instance = new VoiceCapture();
                        //***************** Instance specific initialization...no single instance issues
                        instance.canRecord = false;
                        instance.canPlay = false;
                        instance.voiceStatus = VoiceStatusType.User_Disabled;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Opens the first capture device with fixed PCM settings of 8000 samples per second, 8
        /// bits and one channel (one byte per block, 8000 bytes per second), then opens the default
        /// playback device. Any exception leaves both flags false, sets the status to Not_Available
        /// and disposes whatever was opened.
        /// </summary>
        protected void InitializeControl() {
            Boolean speakerOK = true;
            //********** Instance specific initialization...no single instance issues
            try {
                if (captureDevice == null) {
                    lock (VoiceCapture.lockThis) {
                        if (captureDevice == null) {
                            // Only the first enumerated capture device, index 0, is used.
                            CaptureDevicesCollection devices = new CaptureDevicesCollection();
                            if ((devices != null) && (devices.Count > 0)) {
                                captureDevice = new Capture(devices[0].DriverGuid);
                                if (captureDevice != null) {
                                    inputFormat = new WaveFormat();
                                    inputFormat.FormatTag = WaveFormatTag.Pcm;
                                    inputFormat.SamplesPerSecond = 8000;
                                    inputFormat.BitsPerSample = 8;
                                    inputFormat.Channels = 1;
                                    inputFormat.BlockAlign = 1;
                                    inputFormat.AverageBytesPerSecond = 8000;
                                    averageBytesPerSecond = inputFormat.AverageBytesPerSecond;
                                }
                            }
                            if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                                String tempString = String.Empty;
                                if ((devices != null) && (devices.Count > 0)) {
                                    tempString = "Capture device is " + devices[0].Description;
                                } else {
                                    tempString = "No capture device was found.";
                                }
                                PrmApplication.MyAppLogger.Debug(tempString);
                            }
                            // Reading Caps then acts as a probe: if it throws, canRecord is
                            // cleared even though the device object exists.
                            canRecord = ((devices != null) && (captureDevice != null));
                            if (canRecord == true) {
                                try {
                                    if (captureDevice.Caps.Channels > 0) {
                                        inputFormat.Channels = 1;
                                    }
                                } catch {
                                    canRecord = false;
                                    if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                                        PrmApplication.MyAppLogger.Debug("Missing capture device \"Caps\" properties.");
                                    }
                                }
                            }
                        }
                    }
                }


                // speakerOK is still true at this point, so only playDevice decides whether the
                // playback device is created.
                if ((playDevice == null) && (speakerOK == true)) {
                    lock (VoiceCapture.lockThis) {
                        if ((playDevice == null) && (speakerOK == true)) {
                            playDevice = new Device();
                            // A playback device that cannot be created also disables recording.
                            canPlay = (playDevice != null);
                            if (canPlay == false) {
                                canRecord = false;
                            }
                        }
                    }
                }

                // If either capability survived, the status becomes Stopped; otherwise both flags
                // are cleared, the status is Not_Available and the devices are disposed.
                lock (VoiceCapture.lockThis) {
                    if ((canPlay == true) || (canRecord == true)) {
                        voiceStatus = VoiceStatusType.Stopped;
                    } else {
                        speakerOK = false;
                    }
                    if (speakerOK == false) {
                        canRecord = false;
                        canPlay = false;
                        voiceStatus = VoiceStatusType.Not_Available;
                        DisposeOfVoiceControls();
                        if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                            PrmApplication.MyAppLogger.Debug("Sound card may not be present.");
                        }
                    }
                }
            } catch {
                // Any exception during probing ends with the same disabled state as a missing
                // sound card.
                canRecord = false;
                canPlay = false;
                voiceStatus = VoiceStatusType.Not_Available;
                DisposeOfVoiceControls();
                if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                    PrmApplication.MyAppLogger.Debug("Testing sound card throw an error.");
                }
            }
        }

        /// <summary>
        /// Handlers run while lockThis is held, so another thread that needs the lock waits until
        /// they return.
        /// </summary>
        protected void OnVoiceDataChanged(Control sender) {
            if (this.VoiceDataChanged != null) {
                lock (VoiceCapture.lockThis) {
                    if (this.VoiceDataChanged != null) {
                        this.VoiceDataChanged(sender, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other notifications, this event is raised without taking lockThis.
        /// </summary>
        protected void OnVoiceDataHasChanges(Control sender) {
            if (this.VoiceDataHasChanges != null) {
                this.VoiceDataHasChanges(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called on the worker thread when a recording ends. The finished WAV is handed to the
        /// owner directly on this thread, then StopRecordNotifcation is marshalled to the owner's
        /// UI thread when needed; nothing is sent if the owner's handle is not created.
        /// </summary>
        protected void OnStopRecordNotifcation() {
            if (this.currentOwner != null) {
                lock (VoiceCapture.lockThis) {
                    if (this.currentOwner != null) {
                        if (this.currentOwner.Created == true) {
                            this.currentOwner.SetVoiceDataNotifcation(this.VoiceData);
                            if (this.currentOwner.InvokeRequired) {
                                this.currentOwner.BeginInvoke(new StopMethodDelegate(this.currentOwner.StopRecordNotifcation));
                            } else {
                                this.currentOwner.StopRecordNotifcation();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The four values are read when the call is made and boxed into the argument array;
        /// BeginInvoke does not wait, so the worker keeps running while the UI updates.
        /// </summary>
        protected void OnUpdateStatusNotifcation() {
            if (this.currentOwner != null) {
                lock (VoiceCapture.lockThis) {
                    if (this.currentOwner != null) {
                        if (this.currentOwner.Created == true) {
                            if (this.currentOwner.InvokeRequired) {
                                this.currentOwner.BeginInvoke(
                                    new UpdateMethodDelegate(this.currentOwner.UpdateStatusNotifcation),
                                    new object[] { this.VoiceStatus, this.CurrentPosition,
                                        this.VoiceDataSize, this.AverageBytesPerSecond });
                                //inform THIS control owner NOT instance values are changing!
                            } else {
                                this.currentOwner.UpdateStatusNotifcation(this.VoiceStatus,
                                    this.CurrentPosition, this.VoiceDataSize, this.AverageBytesPerSecond);
                            }
                        }
                    }
                }
            }
            // The volume meter event is raised even when there is no owner.
            this.OnVolumnMeterChange();
        }

        /// <summary>
        /// Raised on the calling thread, which during recording or playback is the worker thread,
        /// so UI handlers must marshal themselves.
        /// </summary>
        protected void OnVolumnMeterChange()
        {
            if (this.VolumnMeterChange != null)
            {
                lock (VoiceCapture.lockThis)
                {
                    if (this.VolumnMeterChange != null)
                    {
                        this.VolumnMeterChange(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the buffers before the devices they were created from.
        /// </summary>
        private void DisposeOfVoiceControls() {
            if (captureBuffer != null) {
                captureBuffer.Dispose();
            }
            if (captureDevice != null) {
                captureDevice.Dispose();
            }
            if (playBuffer != null) {
                playBuffer.Dispose();
            }
            if (playDevice != null) {
                playDevice.Dispose();
            }
        }

        /// <summary>
        /// Created once and reused for capture notifications and for the timed waits during
        /// playback.
        /// </summary>
        private AutoResetEvent notificationEvent {
            get {
                if (this._notificationEvent == null) {
                    this._notificationEvent = new AutoResetEvent(false);
                }
                return this._notificationEvent;
            }
        }

        /// <summary>
        /// A new worker starts only if there is none or the previous one has finished; because Stop
        /// joins the thread first, it is normally finished here.
        /// </summary>
        private void CreateNotifyThread() {

            if ((notifyThread == null) || (notifyThread != null && notifyThread.IsAlive == false)) {
                notifyThread = new Thread(new ThreadStart(WaitThread));
                notifyThread.SetApartmentState(ApartmentState.MTA);
                notifyThread.Name = "VoiceThread";
                notifyThread.Start();
            }
        }

        /// <summary>
        /// The index packs the sample rate into Index / 4 and the sample layout into Index % 4.
        /// Example: Index 17 gives 17 / 4 = 4, so 8000 Hz, and 17 % 4 = 1, so 16-bit mono;
        /// BlockAlign = 1 × 2 = 2 and AverageBytesPerSecond = 2 × 8000 = 16000. A quotient above 4
        /// leaves the rate unchanged.
        /// </summary>
        private static void GetWaveFormatFromIndex(int Index, ref WaveFormat format) {
            int sample = Index / 4;
            int index = Index % 4;
            switch (sample) {
                case 0:
                    format.SamplesPerSecond = 48000;
                    break;
                case 1:
                    format.SamplesPerSecond = 44100;
                    break;
                case 2:
                    format.SamplesPerSecond = 22050;
                    break;
                case 3:
                    format.SamplesPerSecond = 11025;
                    break;
                case 4:
                    format.SamplesPerSecond = 8000;
                    break;
            }
            switch (index) {
                case 0:
                    format.BitsPerSample = 8;
                    format.Channels = 1;
                    break;
                case 1:
                    format.BitsPerSample = 16;
                    format.Channels = 1;
                    break;
                case 2:
                    format.BitsPerSample = 8;
                    format.Channels = 2;
                    break;
                case 3:
                    format.BitsPerSample = 16;
                    format.Channels = 2;
                    break;
            }
            format.BlockAlign = (short)(format.Channels * (format.BitsPerSample / 8));
            format.AverageBytesPerSecond = format.BlockAlign * format.SamplesPerSecond;
        }


        /// <summary>
        /// Writes a 44-byte WAV header: RIFF ID, a zero size, WAVE, a 16-byte fmt chunk with PCM
        /// tag 1, then the data ID with a zero length. The zero sizes at offsets 4 and 40 are
        /// patched in StopRecordVoiceData once the captured length is known.
        /// </summary>
        private void CreateRIFF() {
            char[] chunkID = { 'R', 'I', 'F', 'F' };
            char[] riffType = { 'W', 'A', 'V', 'E' };
            char[] fmtID = { 'f', 'm', 't', ' ' };
            char[] dataID = { 'd', 'a', 't', 'a' };
            short formatTag = 1;
            int fmtSize = 16;
            int chunkSize = 0;
            short blockAlign = 0;
            // Block alignment comes from bits per sample times channels; any other combination
            // leaves 0. For the 8-bit mono capture format it is 1.
            if (inputFormat.BitsPerSample == 8 && inputFormat.Channels == 1) {
                blockAlign = 1;
            } else if ((inputFormat.BitsPerSample == 8 && inputFormat.Channels == 2) || (inputFormat.BitsPerSample == 16 && inputFormat.Channels == 1)) {
                blockAlign = 2;
            } else if (inputFormat.BitsPerSample == 16 && inputFormat.Channels == 2) {
                blockAlign = 4;
            }

            writer.Write(chunkID);
            writer.Write(chunkSize);
            writer.Write(riffType);
            writer.Write(fmtID);
            writer.Write(fmtSize);
            writer.Write(formatTag);
            writer.Write(inputFormat.Channels);
            writer.Write(inputFormat.SamplesPerSecond);
            writer.Write(inputFormat.AverageBytesPerSecond);
            writer.Write(blockAlign);
            writer.Write(inputFormat.BitsPerSample);
            writer.Write(dataID);
            writer.Write(0);
        }

        /// <summary>
        /// notifySize is a tenth of a second rounded down to whole blocks: 8000 / 10 = 800 and 800
        /// % 1 = 0, so 800 bytes; the buffer is 800 × 16 = 12800 bytes, about 1.6 seconds of audio.
        /// </summary>
        private void CreateCaptureBuffer() {
            CaptureBufferDescription bufferDescription;

            if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                PrmApplication.MyAppLogger.Debug("Creating capture buffer");
            }
            if (captureBuffer != null) {
                captureBuffer.Dispose();
                captureBuffer = null;
            }

            if (inputFormat.Channels != 0) {
                    notifySize = inputFormat.AverageBytesPerSecond / 10;
                    notifySize -= (notifySize % inputFormat.BlockAlign);
                    if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                        PrmApplication.MyAppLogger.Debug("Creating new CaptureBufferDescription");
                    }
                    bufferDescription = new CaptureBufferDescription();
                    bufferDescription.BufferBytes = notifySize * NumberRecordNotifications;
                    inputFormat.FormatTag = WaveFormatTag.Pcm;
                    bufferDescription.Format = inputFormat;
                    if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                        PrmApplication.MyAppLogger.Debug("Creating new CaptureBuffer(captureBufferDescription, captureDevice)");
                    }
                    captureBuffer = new CaptureBuffer(bufferDescription, captureDevice);
                    // Reading starts again at the beginning of the new buffer.
                    nextCaptureOffset = 0;
                    this.InitRecordNotifications();
            }
        }

        /// <summary>
        /// Each position is the last byte of a block, notifySize × i + notifySize − 1: with
        /// 800-byte blocks these are 799, 1599 and so on up to 12799, and all of them signal the
        /// same event.
        /// </summary>
        private void InitRecordNotifications() {
            if (captureBuffer == null) {
                throw new NullReferenceException();
            }

            if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                PrmApplication.MyAppLogger.Debug("Creating new BufferPositionNotify[NumberRecordNotifications]");
            }
            BufferPositionNotify[] positionNotify = new BufferPositionNotify[NumberRecordNotifications];
            for (Int32 i = 0; i < NumberRecordNotifications; ++i) {
                positionNotify[i].Offset = notifySize * i + notifySize - 1;
                // The raw handle goes to DirectSound, so the event must stay alive while the
                // buffer runs; the field holds it for the life of the instance.
                positionNotify[i].EventNotifyHandle = notificationEvent.SafeWaitHandle.DangerousGetHandle();
            }
            if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                PrmApplication.MyAppLogger.Debug("Creating new Notify(captureBuffer)");
            }
            Notify notify = new Notify(captureBuffer);
            notify.SetNotificationPositions(positionNotify, NumberRecordNotifications);
            if (PrmApplication.MyAppLogger.IsDebugEnabled) {
                PrmApplication.MyAppLogger.Debug("Calling notify.Dispose()");
            }
            notify.Dispose();   //The only thing is keeps is the last notifcation.....So dispose of it right away...as it is done
        }

        /// <summary>
        /// The order matters: capture stops, the last whole blocks are drained, then the RIFF size
        /// at offset 4 is set to the data length + 36 and the data length is written at offset 40.
        /// For 1600 captured bytes that is 1636 and 1600. Saving comes before writer.Close, because
        /// closing the writer also closes memoryStream.
        /// </summary>
        private void StopRecordVoiceData() {
            captureBuffer.Stop();
            MoveVoiceDataFromCaptureBuffer();
            writer.Seek(4, SeekOrigin.Begin);
            writer.Write(voiceCapturedLength + 36);
            writer.Seek(40, SeekOrigin.Begin);
            writer.Write(voiceCapturedLength);
            SaveVoiceData();
            writer.Close();
            currentPosition = 0;
            OnStopRecordNotifcation();
        }

        /// <summary>
        /// Reads from nextCaptureOffset up to the capture cursor, allowing for wrap. Example:
        /// buffer 12800, next offset 12000, cursor 400 gives 400 − 12000 = −11600, plus 12800 =
        /// 1200, rounded down to whole 800-byte blocks = 800.
        /// </summary>
        private void MoveVoiceDataFromCaptureBuffer() {
            int captureCurrent;
            int capturePosition;
            int lockSize;

            if (captureBuffer == null) { return; }
            captureBuffer.GetCurrentPosition(out capturePosition, out captureCurrent);
            lockSize = captureCurrent - nextCaptureOffset;

            if (lockSize < 0)
                lockSize += captureBuffer.Caps.BufferBytes;
            // A partial block is left for the next pass, so reads and offsets stay aligned to
            // notifySize.
            lockSize -= (lockSize % notifySize);

            if (lockSize == 0) {
                return;
            }
            // Appended at the stream's current end, after the header and any earlier blocks.
            captureBuffer.Read(nextCaptureOffset, memoryStream, lockSize, LockFlag.None);
            voiceCapturedLength += lockSize;
            nextCaptureOffset += lockSize;
            nextCaptureOffset %= captureBuffer.Caps.BufferBytes;
            // Averages the distance from 127, roughly the 8-bit silence level, over the last
            // BitsPerSample bytes of the stream, which is 8 bytes in the capture format; the level
            // is 0 once capture has stopped.
            Int32 samples = inputFormat.BitsPerSample;
            Int32 level = 0;
            if (captureBuffer.Capturing) {
                for (Int32 x = 1; x <= samples; x++) {
                    level += Math.Abs(memoryStream.GetBuffer()[memoryStream.Length - x] - 127);
                }
                volumeLevel = Math.Abs(level / samples);  //127 times in 27 bytes cycle =X=> n times in byte (the wait period)
            } else {
                volumeLevel = 0;
            }
        }

        /// <summary>
        /// Runs on the worker thread. While recording, each notification drains data and reports
        /// status. While playing, it reads the play cursor about every 100 ms and exits when the
        /// buffer stops by itself. Any other status, such as Stopping set by Stop, runs cleanup
        /// according to statusLast and exits. It then marks the control Stopped, reports once more
        /// and drops the owner. Exceptions are shown through ExceptionUI and end the thread.
        /// </summary>
        private void WaitThread() {
            try {
                while (true) {
                    if (voiceStatus == VoiceStatusType.Recording) {
                        if (notificationEvent.WaitOne(sampleDelay, true)) {
                            MoveVoiceDataFromCaptureBuffer();
                            // During recording the reported position is the length of the earlier
                            // voice data, not the amount captured.
                            this.currentPosition = this.existingVoiceData.Length;
                            OnUpdateStatusNotifcation();
                        }
                    } else if ((playBuffer != null) && (voiceStatus == VoiceStatusType.Playing)) {
                        notificationEvent.WaitOne(sampleDelay, true);
                        if (voiceStatus == VoiceStatusType.Playing) {
                            int playPosition;

                            // The first out parameter, the play cursor, goes into currentPosition;
                            // the second, the write cursor, is not used.
                            playBuffer.GetCurrentPosition(out currentPosition, out playPosition);
                            OnUpdateStatusNotifcation();
                            // Playback reached the end on its own, so the position jumps to the
                            // full length before the loop exits.
                            if (playBuffer.Status.Playing == false) {
                                currentPosition = this.existingVoiceData.Length;
                                break;
                            }
                        }
                    } else {
                        //Clean up and set new status of control
                        switch (statusLast) {
                            // statusLast, saved by Stop, records what was running before Stopping
                            // was set.
                            case VoiceStatusType.Recording:
                                StopRecordVoiceData();
                                break;
                            case VoiceStatusType.Playing:
                                playBuffer.Stop();
                                break;
                        }
                        break;
                    }
                }

                voiceStatus = VoiceStatusType.Stopped;
                OnUpdateStatusNotifcation();
                currentOwner = null;
            } catch (Exception ex) {
                ExceptionUI.DisplayException(ex);
            }
        }

        /// <summary>
        /// Reads the whole stream, including the 44-byte header, and combines it with the earlier
        /// voice data through AppendVoiceData.
        /// </summary>
        private void SaveVoiceData() {
            memoryStream.Position = 0;
            BinaryReader reader = new BinaryReader(memoryStream);

            //Copy the recording
            Byte[] newData = reader.ReadBytes((Int32)memoryStream.Length);
            // The reader is dropped without Close, so memoryStream stays open until writer.Close
            // in StopRecordVoiceData.
            reader = null;
            this.existingVoiceData = Append.AppendedVoiceData(this.existingVoiceData, newData);
            this.voiceCapturedLength = 0;
        }

        /// <summary>
        /// Lazily created helper used both for saving recordings and for finding the fmt chunk
        /// during playback.
        /// </summary>
        private AppendVoiceData Append {
            get {
                if (this.append == null) {
                    this.append = new AppendVoiceData();
                }
                return this.append;
            }
        }

        /// <summary>
        /// Does nothing unless canRecord is set. Any current activity is stopped outside the lock,
        /// because the worker being joined takes the lock. Under the lock it resets the state,
        /// writes the header, builds the capture buffer and notifications, starts the worker and
        /// then starts looping capture. The existing voice is kept so the new recording is appended
        /// to it.
        /// </summary>
        public void RecordVoiceData(VoiceToolStrip newOwner, Byte[] existingVoice) {
            this.volumeLevel = 0;
            if (this.canRecord == true) {
                this.Stop();
                lock (VoiceCapture.lockThis) {
                    currentOwner = newOwner;
                    voiceStatus = VoiceStatusType.Recording;
                    if (existingVoice == null) {
                        existingVoiceData = new byte[0];
                    } else {
                        existingVoiceData = existingVoice;
                    }
                    voiceCapturedLength = 0;
                    memoryStream = new MemoryStream();
                    writer = new BinaryWriter(memoryStream);
                    CreateRIFF();
                    CreateCaptureBuffer();
                    // The worker is started before capture begins; it already sees the Recording
                    // status and waits for the first notification.
                    CreateNotifyThread();
                    averageBytesPerSecond = inputFormat.AverageBytesPerSecond;
                    captureBuffer.Start(true);
                    NotifyVoiceDataHasChanges(this);
                }
            }
        }

        /// <summary>
        /// Does nothing unless canPlay is set; after stopping, it returns without playing when the
        /// owner or data is missing or empty. The byte rate is read as a 32-bit value 16 bytes past
        /// the position returned for the fmt chunk.
        /// </summary>
        public void PlayVoiceData(VoiceToolStrip newOwner, Byte[] existingVoice, Int32 StartPlayPosition) {
            this.volumeLevel = 0;
            if (this.canPlay == true) {
                this.Stop();
                if (newOwner == null || existingVoice == null || existingVoice.Length == 0) {
                    return;
                }
                existingVoiceData = existingVoice;
                Int32 startChuckData;
                Int32 lengthChuckData;

                this.Append.ChuckInformation("fmt ", existingVoice, out startChuckData, out lengthChuckData);
                averageBytesPerSecond = System.BitConverter.ToInt32(existingVoice, startChuckData + 16);
                // These locals hide the recording fields of the same names, so playback does not
                // replace the recording stream or writer.
                MemoryStream memoryStream = null;
                BinaryWriter writer = null;
                memoryStream = new MemoryStream();
                writer = new BinaryWriter(memoryStream);
                writer.Write(existingVoice, 0, existingVoice.Length);
                memoryStream.Position = 0;
                // The buffer is built from the whole WAV image, header included.
                playBuffer = new SecondaryBuffer(memoryStream, (int)memoryStream.Length, playDevice);
                writer.Close();

                // A start position at or beyond the data length (total minus the 44-byte header)
                // restarts at 0. Example: with an 844-byte image, 800 or more plays from 0 and 400
                // plays from 400.
                if (StartPlayPosition >= (existingVoiceData.Length - 44)) {
                    currentPosition = 0;
                } else {
                    currentPosition = StartPlayPosition;
                }

                voiceStatus = VoiceStatusType.Playing;
                // The cooperative level is tied to the owner's window and is set before the buffer
                // plays.
                playDevice.SetCooperativeLevel(newOwner, CooperativeLevel.Priority);
                playBuffer.SetCurrentPosition(currentPosition);
                playBuffer.Play(0, BufferPlayFlags.Default);
                currentOwner = newOwner;
                CreateNotifyThread();
            }
        }

        /// <summary>
        /// Saves the current status in statusLast, then sets Stopping so the worker takes its
        /// cleanup branch; Join blocks until it finishes and returns at once if it already ended.
        /// Calling this while holding lockThis would block, because the worker needs that lock to
        /// report.
        /// </summary>
        public void Stop() {
            this.volumeLevel = 0;
            statusLast = voiceStatus;
            if (notifyThread != null) {
                voiceStatus = VoiceStatusType.Stopping;
                notifyThread.Join();
                voiceStatus = VoiceStatusType.Stopped;
            }
            this.voiceCapturedLength = 0;
            this.OnVolumnMeterChange();
        }

        public void NotifyVoiceDataChange(Control sender) {
            OnVoiceDataChanged(sender);
        }

        public void NotifyVoiceDataHasChanges(Control sender) {
            OnVoiceDataHasChanges(sender);
        }

        [Browsable(false)]  
        public Boolean CanPlay {
            get {
                return canPlay;
            }
        }

        [Browsable(false)]
        public Boolean CanRecord {
            get {
                return canRecord;
            }
        }

        /// <summary>
        /// The getter returns the same array the control holds, so changing its contents changes
        /// the stored voice.
        /// </summary>
        [Browsable(false)]
        public byte[] VoiceData {
            get {
                return existingVoiceData;
            }
            set {
                this.existingVoiceData = value;
            }
        }

        /// <summary>
        /// While recording: the earlier data plus the bytes captured so far in this session. While
        /// stopping or playing: the stored data length. Any other status reports 0.
        /// </summary>
        [Browsable(false)]
        public Int32 VoiceDataSize {
            get {
                switch (voiceStatus) {
                    case VoiceStatusType.Recording:
                        return existingVoiceData.Length + voiceCapturedLength;
                    case VoiceStatusType.Stopping:
                    case VoiceStatusType.Playing:
                        return existingVoiceData.Length;
                    default:
                        return 0;
                }
            }
        }

        [Browsable(false)]
        public VoiceStatusType VoiceStatus {
            get {
                return voiceStatus;
            }
        }

        [Browsable(false)]
        public Int32 AverageBytesPerSecond {
            get {
                return averageBytesPerSecond;
            }
        }

        /// <summary>
        /// A byte offset: during playback the play cursor; during recording the length of the
        /// earlier voice data.
        /// </summary>
        [Browsable(false)]
        public Int32 CurrentPosition {
            get {
                return currentPosition;
            }
        }

        /// <summary>
        /// Reset to 0 by every record, play and stop call, and updated on each capture pass.
        /// </summary>
        public Int32 VolumeLevel {
            get {
                return volumeLevel;
            }
        }

        /// <summary>
        /// The capture format; it is set only in InitializeControl and also supplies the WAV header
        /// values.
        /// </summary>
        private Microsoft.DirectX.DirectSound.WaveFormat inputFormat;
        private Microsoft.DirectX.DirectSound.Capture captureDevice;
        private Microsoft.DirectX.DirectSound.CaptureBuffer captureBuffer;
        /// <summary>
        /// Holds the WAV image while recording; the writer is recreated for each recording and
        /// closed when it ends.
        /// </summary>
        private System.IO.MemoryStream memoryStream;
        private System.IO.BinaryWriter writer;

        /// <summary>
        /// Replaced with a new buffer on each playback.
        /// </summary>
        private Microsoft.DirectX.DirectSound.SecondaryBuffer playBuffer;
        private Microsoft.DirectX.DirectSound.Device playDevice;
    }
}
