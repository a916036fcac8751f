/*
 * Declares the handler signature for find control selection events.
 */
namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
    public delegate void FindControlSelectedEventHandler(object sender, FindControlSelectedEventArgs e);
}
