/*
 * Declares the user32 functions that install, remove and chain Windows hooks, together with
 * managed classes laid out like the native point and mouse-hook structures.
 */
using System;
using System.Runtime.InteropServices;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class Win32Api{

        /// <summary>
        /// A delegate passed to SetWindowsHookEx must stay referenced for as long as the hook is
        /// installed, or the garbage collector can free it.
        /// </summary>
        public delegate int HookProc(int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool UnhookWindowsHookEx(int idHook);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int CallNextHookEx(int idHook, int nCode, IntPtr wParam, IntPtr lParam);
        
        /// <summary>
        /// Sequential layout keeps the fields in their declared order, which matches the native
        /// structure so it can be filled from a pointer with Marshal.PtrToStructure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class POINT{
            public int x;
            public int y;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class MouseHookStruct
        {
            public POINT pt;
            public int hwnd;
            public int wHitTestCode;
            public int dwExtraInfo;
        }
    }
}
