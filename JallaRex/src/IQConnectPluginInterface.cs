using System;
using System.Xml.Serialization;
using System.Windows.Controls;
using System.Windows;


namespace JallaRex
{
    /// <summary>
    /// Context sent from host app to plugins
    /// Contains information about device state and various settings.
    /// </summary>
    [Serializable]
    public class PluginContext
    {
        public CommonSettings Settings { get; set; }
        public String Language { get; set; }
        public String Username { get; set; }
        
        public PluginContext()
        {
            // Used when the host sets no language.
            Language = "en-us"; // default value
            Settings = new CommonSettings();
        }        
    }


    /// <summary>
    /// IQconnect framework response from plugin calls.
    /// Specifies whether an operation succeeded or not, and
    /// includes an informative message that may provide more detail as to 
    /// why a method succeeded, or if/why a method failed.
    /// </summary>
    public class PluginResult
    {
        public bool Succeeded { get; set; }
        public string Message { get; set; }

        public PluginResult(bool succeeded, string msg=null)
        {
            Succeeded = succeeded;
            Message = msg;
        }

        public static PluginResult Success => new PluginResult(true);

        public static PluginResult Failure => new PluginResult(false);
        /// <summary>
        /// Lets plugin methods return a plain bool, which becomes a result with no message.
        /// </summary>
        public static implicit operator PluginResult(bool b)
        {
            return new PluginResult(b, null);
        }
    }

}
