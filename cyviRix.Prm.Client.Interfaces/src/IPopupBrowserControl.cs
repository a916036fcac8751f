/*
 * Supplies an HTML string for a popup browser.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPopupBrowserControl
    {
        string GetPopupBrowserHTML();
    }
}
