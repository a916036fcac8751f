/*
 * Installs a Windows mouse hook for the calling thread through Win32Api and turns left, right and
 * middle button-down messages into MouseDownEvent, using the point from the hook struct. SetHook
 * and UnHook use the hook handle as their guard, and every callback passes the message on.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A mouse hook on the current thread: raises MouseDownEvent for every button press in the
    /// application, wherever it lands, until UnHook.
    /// </summary>
    public class MouseHook
    {
        private const int WH_MOUSE = 7;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MBUTTONDOWN = 0x0207;

        private int hook;
        private Win32Api.HookProc hookProc;

        public event MouseEventHandler MouseDownEvent;

        [DllImport("kernel32.dll")]
        private static extern int GetCurrentThreadId();

        public void SetHook()
        {
            // A nonzero handle means a hook is installed, so a repeated call keeps the existing
            // hook instead of stacking another.
            if (hook != 0) return;
            // Kept in a field: the hook must not outlive its delegate.
            hookProc = HookCallback;
            hook = Win32Api.SetWindowsHookEx(WH_MOUSE, hookProc, IntPtr.Zero, GetCurrentThreadId());
        }

        public void UnHook()
        {
            if (hook == 0) return;
            Win32Api.UnhookWindowsHookEx(hook);
            // Clearing the handle lets a later SetHook install again.
            hook = 0;
        }

        private int HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            // A negative nCode must be passed on unprocessed, as the hook contract requires.
            if (nCode >= 0 && MouseDownEvent != null)
            {
                // Moves, button-ups and other messages map to None and raise nothing.
                MouseButtons button = (int)wParam == WM_LBUTTONDOWN ? MouseButtons.Left
                    : (int)wParam == WM_RBUTTONDOWN ? MouseButtons.Right
                    : (int)wParam == WM_MBUTTONDOWN ? MouseButtons.Middle : MouseButtons.None;
                if (button != MouseButtons.None)
                {
                    var data = (Win32Api.MouseHookStruct)Marshal.PtrToStructure(lParam, typeof(Win32Api.MouseHookStruct));
                    MouseDownEvent(this, new MouseEventArgs(button, 1, data.pt.x, data.pt.y, 0));
                }
            }
            return Win32Api.CallNextHookEx(hook, nCode, wParam, lParam);
        }
    }
}
