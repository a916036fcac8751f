using System;
using AppService.Frameworks.Core.Extensions;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// Names the bridge open request (the request's Type) that a BridgeOpenEventBase class handles.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BridgeEventOpenTypeAttribute : Attribute
    {
        public BridgeEventOpenTypeAttribute(string type)
        {
            Type = type;
        }

        public string Type { get; protected set; }

        /// <summary>
        /// Returns false for a null or empty name, or when no type in this assembly carries an
        /// attribute whose Type equals the name.
        /// </summary>
        public static bool GetOpenType(string type, out System.Type openEventType)
        {
            if (String.IsNullOrEmpty(type))
            {
                openEventType = null;
                return false;
            }

            openEventType = typeof(BridgeEventOpenTypeAttribute).Assembly
                .GetTypeWithAttribute<BridgeEventOpenTypeAttribute>(attr => attr.Type == type);

            return openEventType != null;
        }
    }
}
