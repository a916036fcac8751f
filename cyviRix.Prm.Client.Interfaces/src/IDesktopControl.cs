/*
 * Contract for a desktop panel that wraps a WinForms Control. It offers sort and print with
 * matching Allow flags, refresh with a reason, activation hooks, and a settable Data string.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IDesktopControl
    {
        Control Control { get; }
        bool SortData();
        void PrintData();
        void RefreshDisplay(IDesktopControl_RefreshReasons refreshReasons);

        string Data { get; set; }
        void ActivateDesktop();
        void DeactivateDesktop();
        bool AllowPrint { get; }
        bool AllowSort { get; }

        bool Inactive { get; set; }

        bool HideIcons { get; }
    }
    /// <summary>
    /// Reasons passed to RefreshDisplay. The members take 0 through 3 in declaration order, so
    /// ActivateDesktop is the default value.
    /// </summary>
    public enum IDesktopControl_RefreshReasons
    {
        ActivateDesktop,
        Timer,
        Manual,
        Load
    }
}
