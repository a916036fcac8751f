/*
 * Options object with a single settable flag, SameWindow.
 */
namespace cyviRix.Prm.Client.UI.Mobile
{
    public class MobilePageOptions
    {
        public bool SameWindow { get; set; }
    }
}
