using System;
#if !LEADTOOLS_V20_OR_LATER
using System.Runtime.InteropServices.ComTypes;
#endif  // #if !LEADTOOLS_V20_OR_LATER

namespace Leadtools.DicomDemos
{
    public enum WaitReturn : int
    {
        Complete = 0,
        Timeout = 1
    }

#if !LEADTOOLS_V20_OR_LATER
    public struct MSG
    {
        public IntPtr hwnd;
        public uint message;
        public IntPtr wParam;
        public IntPtr lParam;
        public uint time;
        public POINT pt;
    };
#endif  // #if !LEADTOOLS_V20_OR_LATER
}
