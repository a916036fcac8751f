namespace JallaRex
{
    /// <summary>
    /// This object supports plugin settings that have no meaningful implementation other than the native C# object.
    /// This object supports both generic and non-generic implementations. If you are using a data injection approach
    /// it is required that you use this version. Generic object implementations can be deceive.
    /// </summary>
    public interface ISettings 
    {
        /// <summary>
        /// This is the settings object. Depending on how the plugin is set up, this may be a weakly typed object.
        /// In other words, if this object supports the generic ISettings&lt;T> implementation you can just use the Settings
        /// object without any casting.
        /// </summary>
        object SettingsObject { get; set; }
        /// <summary>
        /// Call this to check to make sure all settings values are set properly. Typically used before saving or committing
        /// a database or other kind of configuration change.
        /// </summary>
        bool StartSettingsEdit();
        /// <summary>
        /// This property gets or builds the settings edit view based on the view type required to return.
        /// eg, control type webservercontrol will return the view in an ASP.NET markup file
        /// eg, control type winformusercontrol will return a winforms control
        /// eg, control type wpfcontrol will usually return null because typically the wpf views are done programatically.
        /// </summary>
        SettingsControl SettingsEditControl( ControlType ctrlType );
    }
    /// <summary>
    /// This object supports plugin settings that need a concrete object implementation.
    /// </summary>
    public interface ISettings<T> : ISettings where T : class
    {
        /// <summary>
        /// The concrete settings object.
        /// </summary>
        T Settings { get; set; }
    }
}
