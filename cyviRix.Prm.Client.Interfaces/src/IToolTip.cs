/*
 * Exposes a tooltip text string that can be read and written.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IToolTip
    {
        string ToolTipText { get; set; }
    }
}
