namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
    /// <summary>
    /// Supplies the text to be shown as a tool tip.
    /// </summary>
    public interface IToolTipDisplayer
    {
        /// <summary>
        /// Being a method, it may compute fresh text on each call.
        /// </summary>
        string GetToolTipText();
    }
}
