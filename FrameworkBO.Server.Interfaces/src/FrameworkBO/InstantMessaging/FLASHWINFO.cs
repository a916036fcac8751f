/*
 * Plain class with the field names of the Win32 FLASHWINFO structure.
 */
using System;

namespace FrameworkBO.InstantMessaging
{
    public class FLASHWINFO
    {
        public uint cbSize { get; set; }
        public uint dwFlags { get; set; }
        public int dwTimeout { get; set; }
        public IntPtr hwnd { get; set; }
        public uint uCount { get; set; }
    }
}
