using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// What the client's controls ask about the environment they run in.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// True inside the forms designer, where controls must not reach for data or services.
        /// </summary>
        public static bool IsDesignMode
        {
            get
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return true;
                using (Process p = Process.GetCurrentProcess())
                    return p.ProcessName.Equals("devenv", StringComparison.OrdinalIgnoreCase);
            }
        }

        public static bool IsKeyPressed(Keys key)
        {
            switch (key)
            {
                case Keys.ControlKey: return (Control.ModifierKeys & Keys.Control) == Keys.Control;
                case Keys.ShiftKey: return (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
                case Keys.Menu: return (Control.ModifierKeys & Keys.Alt) == Keys.Alt;
                default: return (Control.ModifierKeys & key) == key;
            }
        }

        /// <summary>
        /// The tablet text input panel is part of Windows' Tablet PC components.
        /// </summary>
        public static bool HasTextInputPanel()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && System.IO.File.Exists(
                System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"microsoft shared\ink\TabTip.exe"));
        }

        /// <summary>
        /// Handwriting recognition comes with the same Tablet PC components.
        /// </summary>
        public static bool HasInkRecognizer()
        {
            return HasTextInputPanel();
        }
    }
}
