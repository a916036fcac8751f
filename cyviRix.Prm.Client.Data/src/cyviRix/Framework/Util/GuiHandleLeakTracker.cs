using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// The GDI and USER handles this process holds, read when made (GetGuiResources); where the
    /// system has no such handles (not Windows) both counts are 0.
    /// </summary>
    public sealed class GuiHandleLeakTracker : IDisposable
    {
        private const int GR_GDIOBJECTS = 0;
        private const int GR_USEROBJECTS = 1;

        [DllImport("user32.dll")]
        private static extern int GetGuiResources(IntPtr hProcess, int uiFlags);

        public GuiHandleLeakTracker()
        {
            using (Process process = Process.GetCurrentProcess())
            {
                GDIHandleCount = Count(process, GR_GDIOBJECTS);
                UserHandleCount = Count(process, GR_USEROBJECTS);
            }
        }

        public int GDIHandleCount { get; }

        public int UserHandleCount { get; }

        public void Dispose()
        {
        }

        private static int Count(Process process, int flags)
        {
            try
            {
                return GetGuiResources(process.Handle, flags);
            }
            catch (DllNotFoundException)
            {
                return 0;
            }
            catch (EntryPointNotFoundException)
            {
                return 0;
            }
        }
    }
}
