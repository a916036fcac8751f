using System;
using System.Drawing;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace FormLibrary.Binding.Signature
{
    public delegate void SignatureStartedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// A signature capture device (a physical pad or on-screen ink): starts and stops capture,
    /// shows prompts and touch buttons where the device can, and hands out the captured strokes.
    /// </summary>
    public abstract class SignatureController : IDisposable
    {
        private string _DeviceId;
        private bool _DeviceIdRead;

        /// <summary>Called once when the signer starts writing (the first stroke).</summary>
        public SignatureStartedEventHandler SignatureStartedCallback { get; set; }

        /// <summary>The control that shows the signature while it is written.</summary>
        public abstract Control Surface { get; }

        public abstract bool IsPhysicalDevice { get; }

        /// <summary>True when the device has its own screen for prompts and buttons.</summary>
        public abstract bool IsLCD { get; }

        /// <summary>Size of the device's screen or writing area in device pixels.</summary>
        public abstract Size Dimensions { get; }

        public abstract bool SupportsHotSpots { get; }

        public abstract bool IsConnected { get; }

        public abstract string Name { get; }

        /// <summary>Colour depth of the device screen in bits, -1 without a screen.</summary>
        public abstract int ColorDepth { get; }

        /// <summary>USB vendor id of the device (four hex digits), or a name for non-USB devices.</summary>
        protected abstract string vendorId { get; }

        /// <summary>Opens the device; false when it is not there.</summary>
        public abstract bool Initialize();

        public abstract void StartPad();

        public abstract void StopPad();

        /// <summary>Discards the strokes written so far.</summary>
        public abstract void ClearWindow();

        /// <summary>The strokes written so far as a signature.</summary>
        public abstract SignatureItem GetSignature();

        /// <summary>Adds a touch button; returns its index, or -1 when the device has none.</summary>
        internal abstract int AddHostSpot(HotSpot hotSpot);

        public abstract void ClearHotSpots();

        /// <summary>Redraws the device screen with the current prompt and buttons.</summary>
        public abstract void RefreshHotSpots();

        /// <summary>Prompt shown above the signing area.</summary>
        public abstract void SetMessage(string msg);

        public abstract void SetWaitingMessage(string message);

        public abstract void Dispose();

        /// <summary>
        /// The id of the connected unit, which callers can tie to a user. Null when the device
        /// has none.
        /// </summary>
        public byte[] PadIdentifier
        {
            get
            {
                if (!_DeviceIdRead)
                {
                    try
                    {
                        _DeviceId = getDeviceId();
                    }
                    catch (Exception)
                    {
                        _DeviceId = null;
                    }
                    _DeviceIdRead = true;
                }
                return string.IsNullOrEmpty(_DeviceId) ? null : Encoding.UTF8.GetBytes(_DeviceId);
            }
        }

        /// <summary>
        /// The Plug and Play device id of the first present device with this vendor id
        /// (e.g. "USB\VID_06A8&amp;PID_0043\5&amp;2A3F..."), or null when none is found or the
        /// system has no WMI.
        /// </summary>
        protected virtual string getDeviceId()
        {
            string vendor = vendorId;
            if (string.IsNullOrEmpty(vendor))
            {
                return null;
            }
            string pattern = "VID_" + vendor.ToUpperInvariant();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT DeviceID FROM Win32_PnPEntity"))
            using (ManagementObjectCollection devices = searcher.Get())
            {
                foreach (ManagementBaseObject device in devices)
                {
                    string id = device["DeviceID"] as string;
                    if (id != null && id.ToUpperInvariant().Contains(pattern))
                    {
                        return id;
                    }
                }
            }
            return null;
        }

        protected void InvokeSignatureStarted()
        {
            SignatureStartedEventHandler callback = SignatureStartedCallback;
            if (callback != null)
            {
                callback(this, EventArgs.Empty);
            }
        }

        /// <summary>A touch button was pressed on the device.</summary>
        protected virtual void OnHotSpotClicked(HotSpot spot)
        {
            if (spot != null)
            {
                spot.Invoke();
            }
        }
    }
}
