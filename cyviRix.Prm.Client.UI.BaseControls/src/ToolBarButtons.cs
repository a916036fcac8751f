namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The image index of each formatting button of ToolBarRtf, in the order its images are loaded.
    /// </summary>
    public enum ToolBarButtons
    {
        Bold,
        Italic,
        Underline,
        StrikeOut,
        Left,
        Center,
        Right
    }
}
