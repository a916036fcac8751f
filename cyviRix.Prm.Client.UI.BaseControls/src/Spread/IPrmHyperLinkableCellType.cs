namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    /// <summary>
    /// A spread cell type that can be shown as a hyperlink.
    /// </summary>
    public interface IPrmHyperLinkableCellType
    {
        /// <summary>
        /// Read-write, so a cell type can switch hyperlink display after creation.
        /// </summary>
        bool IsHyperLink { get; set; }
    }
}
