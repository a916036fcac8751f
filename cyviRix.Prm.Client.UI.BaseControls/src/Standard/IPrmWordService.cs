/*
 * Declares a callback that reports the current page with a key and a value.
 */
using cyviRix.FrameworkBO;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
    public delegate void CurrentPageChangeDelegate(int CurrentPage, string CurrentKey, string CurrentValue);
}
