namespace JallaRex
{
    /// <summary>
    /// The control types we support. In the future if we need more types we would have to write more code to support it.
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// The settings control is a WinForms user control object.
        /// </summary>
        WinFormUserControl = 0,
        /// <summary>
        /// The settings control is binary data containing a web (asp) UserControl that will be written to /sites/default/files
        /// </summary>
        WebServerControl,
        /// <summary>
        /// The settings control is binary data containing a WPF UserControl that will be injected into the settings dialog
        /// </summary>
        WPFControl
    }
}
