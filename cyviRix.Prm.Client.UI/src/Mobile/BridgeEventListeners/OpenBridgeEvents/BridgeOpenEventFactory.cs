/*
 * Maps a bridge open request name to a new handler: the name is resolved by
 * BridgeEventOpenTypeAttribute.GetOpenType, checked against IBridgeOpenEvent, then instantiated
 * through the class's public parameterless constructor.
 */
using System;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// Creates the handler whose BridgeEventOpenType attribute names the requested type.
    /// </summary>
    public class BridgeOpenEventFactory : IBridgeOpenEventFactory
    {
        public IBridgeOpenEvent GetOpenEvent(string openEventType)
        {
            // Null, empty or unclaimed names throw here; if several classes claim one name, the
            // first one found wins.
            if (!BridgeEventOpenTypeAttribute.GetOpenType(openEventType, out Type type))
            {
                throw new DeveloperException("BridgeEventOpenType " + openEventType + " is not implemented");
            }

            // Rejects a tagged class that lacks the interface, before the cast below could fail.
            if (!typeof(IBridgeOpenEvent).IsAssignableFrom(type))
            {
                throw new DeveloperException($"{openEventType} must be of type {typeof(IBridgeOpenEvent)}");
            }

            return (IBridgeOpenEvent)Activator.CreateInstance(type);
        }

        public void Dispose()
        {
        }
    }
}
