/*
 * Declares P/Invoke entry points into WfApi.dll that open, read, write, purge, query and close a
 * virtual channel. WFVirtualChannelOpen returns the handle that every other call takes, and
 * WFVirtualChannelClose releases it. WFVirtualChannelQuery is the only managed method: it calls
 * the native export, copies the natively allocated result into a managed array, and returns that
 * block to WFFreeMemory.
 */
#region Using Directives, Etc.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
#endregion

namespace DORDEREX.Vsm {
    [SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
    internal class WfApi {
        [DllImport("WfApi.dll")]
        public static extern IntPtr WFVirtualChannelOpen(IntPtr server,
            int sessionId, [MarshalAs(UnmanagedType.LPStr)] string virtualName);

        [DllImport("WfApi.dll")]
        public static extern bool WFVirtualChannelClose(IntPtr channelHandle);

        /// <summary>
        /// SetLastError lets a caller read the native error code with Marshal.GetLastWin32Error
        /// after a false return. Read, write and query set it; the other imports do not.
        /// </summary>
        [DllImport("WfApi.dll", SetLastError = true)]
        public static extern bool WFVirtualChannelRead(IntPtr channelHandle, uint timeout,
            byte[] buffer, uint bufSize, ref uint bytesRead);

        [DllImport("WfApi.dll", SetLastError = true)]
        public static extern bool WFVirtualChannelWrite(IntPtr channelHandle, byte[] buffer, uint length, ref uint bytesWritten);

        [DllImport("WfApi.dll")]
        public static extern bool WFVirtualChannelPurgeInput(IntPtr channelHandle);

        [DllImport("WfApi.dll")]
        public static extern bool WFVirtualChannelPurgeOutput(IntPtr channelHandle);

        /// <summary>
        /// When the native call fails, buffer keeps its old contents and the method returns false.
        /// On success, buffer is replaced by a new array exactly bytesRead long.
        /// </summary>
        public static bool WFVirtualChannelQuery(IntPtr channelHandle,
                 int wf_virtual_class, ref byte[] buffer, ref int bytesRead) {
            IntPtr native;
            if (!WFVirtualChannelQueryNative(channelHandle, wf_virtual_class, out native, out bytesRead))
                return false;
            try {
                buffer = new byte[bytesRead];
                Marshal.Copy(native, buffer, 0, bytesRead);
            } finally {
                // This runs in finally, so the native block is freed even if the copy throws.
                WFFreeMemory(native);
            }
            return true;
        }

        /// <summary>
        /// EntryPoint binds this private name to the real export, which leaves the export's own
        /// name free for the public wrapper.
        /// </summary>
        [DllImport("WfApi.dll", EntryPoint = "WFVirtualChannelQuery", SetLastError = true)]
        private static extern bool WFVirtualChannelQueryNative(IntPtr channelHandle,
                 int wf_virtual_class, out IntPtr buffer, out int bytesRead);

        [DllImport("WfApi.dll")]
        private static extern void WFFreeMemory(IntPtr memory);

    }
}
