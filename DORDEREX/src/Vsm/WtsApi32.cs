/*
 * Declares P/Invoke entry points into the Windows Remote Desktop Services library, Wtsapi32.dll,
 * for channel-handle operations. WTSVirtualChannelOpen yields a handle that read, write, purge,
 * query and close all take. The query wrapper hides the native allocation: it copies the returned
 * data into a managed array and frees the native memory with WTSFreeMemory, as that API requires.
 */
#region Using Directives, Etc.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
#endregion


namespace DORDEREX.Vsm {
    [SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
    internal class WtsApi32 {
        [DllImport("Wtsapi32.dll")]
        public static extern IntPtr WTSVirtualChannelOpen(IntPtr server, 
            int sessionId, [MarshalAs(UnmanagedType.LPStr)] string virtualName);

        [DllImport("Wtsapi32.dll")]
        public static extern bool WTSVirtualChannelClose(IntPtr channelHandle);

        /// <summary>
        /// With SetLastError set, Marshal.GetLastWin32Error gives the failure code after a false
        /// return. The buffer must be at least length bytes.
        /// </summary>
        [DllImport("Wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSVirtualChannelRead(IntPtr channelHandle, uint timeout,
            byte[] buffer, uint length, ref uint bytesRead);

        [DllImport("Wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSVirtualChannelWrite(IntPtr channelHandle, byte[] buffer, uint length, ref uint bytesWritten);

        [DllImport("Wtsapi32.dll")]
        public static extern bool WTSVirtualChannelPurgeInput(IntPtr channelHandle);

        [DllImport("Wtsapi32.dll")]
        public static extern bool WTSVirtualChannelPurgeOutput(IntPtr channelHandle);

        /// <summary>
        /// The query class is passed through unchanged. On success, buffer becomes a fresh array of
        /// bytesRead bytes. On failure nothing is allocated or freed, and false is returned.
        /// </summary>
        public static bool WTSVirtualChannelQuery(IntPtr channelHandle,
                 int wts_virtual_class, ref byte[] buffer, ref int bytesRead) {
            IntPtr native;
            if (!WTSVirtualChannelQueryNative(channelHandle, wts_virtual_class, out native, out bytesRead))
                return false;
            try {
                buffer = new byte[bytesRead];
                Marshal.Copy(native, buffer, 0, bytesRead);
            } finally {
                // Freeing inside finally means the native block is never leaked, even when the
                // copy fails.
                WTSFreeMemory(native);
            }
            return true;
        }

        /// <summary>
        /// The private name maps to the real export, so the public wrapper can keep the documented
        /// name.
        /// </summary>
        [DllImport("Wtsapi32.dll", EntryPoint = "WTSVirtualChannelQuery", SetLastError = true)]
        private static extern bool WTSVirtualChannelQueryNative(IntPtr channelHandle,
                 int wts_virtual_class, out IntPtr buffer, out int bytesRead);

        [DllImport("Wtsapi32.dll")]
        private static extern void WTSFreeMemory(IntPtr memory);

    }
}
