// Stands in for Managed DirectX's Microsoft.DirectX.DirectSound. DirectSound is Windows' sound API and this machine has
// none of its devices: the capture device list is empty, and opening a device or buffer throws NotSupportedException.
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.DirectX.DirectSound
{
    public enum WaveFormatTag : short { Pcm = 1 }

    public enum CooperativeLevel { Normal = 1, Priority = 2, WritePrimary = 4 }

    [Flags]
    public enum BufferPlayFlags { Default = 0, Looping = 1 }

    [Flags]
    public enum LockFlag { None = 0, FromWriteCursor = 1, EntireBuffer = 2 }

    public struct WaveFormat
    {
        public WaveFormatTag FormatTag { get; set; }
        public short Channels { get; set; }
        public int SamplesPerSecond { get; set; }
        public int AverageBytesPerSecond { get; set; }
        public short BlockAlign { get; set; }
        public short BitsPerSample { get; set; }
    }

    public struct BufferPositionNotify
    {
        public int Offset { get; set; }
        public IntPtr EventNotifyHandle { get; set; }
    }

    public class DeviceInformation
    {
        public Guid DriverGuid { get; set; }
        public string Description { get; set; }
        public string ModuleName { get; set; }
    }

    /// <summary>The sound capture devices: none here.</summary>
    public class CaptureDevicesCollection : IEnumerable
    {
        public int Count { get { return 0; } }

        public DeviceInformation this[int index] { get { throw new ArgumentOutOfRangeException(nameof(index)); } }

        public IEnumerator GetEnumerator() { return new DeviceInformation[0].GetEnumerator(); }
    }

    public class CaptureCaps
    {
        public int Channels { get; set; }
    }

    public class CaptureBufferCaps
    {
        public int BufferBytes { get; set; }
    }

    public class BufferStatus
    {
        public bool Playing { get; set; }
    }

    public class CaptureBufferDescription
    {
        public WaveFormat Format { get; set; }
        public int BufferBytes { get; set; }
    }

    internal static class NoDevice
    {
        public static NotSupportedException Error()
        {
            return new NotSupportedException("DirectSound is not available: this machine has no DirectSound devices.");
        }
    }

    public class Capture : IDisposable
    {
        public Capture() { throw NoDevice.Error(); }

        public Capture(Guid driverGuid) { throw NoDevice.Error(); }

        public CaptureCaps Caps { get { throw NoDevice.Error(); } }

        /// <summary>
        /// Dispose does nothing here, where the DirectSound classes release their device; since
        /// every constructor throws, no instance exists for it to release.
        /// </summary>
        public void Dispose() { }
    }

    public class Device : IDisposable
    {
        public Device() { throw NoDevice.Error(); }

        public void SetCooperativeLevel(Control owner, CooperativeLevel level) { throw NoDevice.Error(); }

        public void Dispose() { }
    }

    public class CaptureBuffer : IDisposable
    {
        public CaptureBuffer(CaptureBufferDescription description, Capture parent) { throw NoDevice.Error(); }

        public CaptureBufferCaps Caps { get { throw NoDevice.Error(); } }
        /// <summary>
        /// Capturing reads false and Stop does nothing instead of throwing, unlike the other
        /// members; on DirectSound they report and end capture on a real buffer, which can never
        /// exist here because the constructor throws.
        /// </summary>
        public bool Capturing { get { return false; } }

        public void Start(bool looping) { throw NoDevice.Error(); }
        public void Stop() { }
        public void GetCurrentPosition(out int capturePosition, out int readPosition) { throw NoDevice.Error(); }
        public void Read(int bufferStartingLocation, Stream data, int numberBytesToRead, LockFlag flag) { throw NoDevice.Error(); }
        public void Dispose() { }
    }

    public class SecondaryBuffer : IDisposable
    {
        public SecondaryBuffer(Stream source, int length, Device parent) { throw NoDevice.Error(); }

        public BufferStatus Status { get { throw NoDevice.Error(); } }

        public void GetCurrentPosition(out int playPosition, out int writePosition) { throw NoDevice.Error(); }
        public void SetCurrentPosition(int newPosition) { throw NoDevice.Error(); }
        public void Play(int priority, BufferPlayFlags flags) { throw NoDevice.Error(); }
        public void Stop() { }
        public void Dispose() { }
    }

    public class Notify : IDisposable
    {
        public Notify(CaptureBuffer buffer) { throw NoDevice.Error(); }

        public void SetNotificationPositions(BufferPositionNotify[] positions, int numberOfPositions) { throw NoDevice.Error(); }
        public void Dispose() { }
    }
}
