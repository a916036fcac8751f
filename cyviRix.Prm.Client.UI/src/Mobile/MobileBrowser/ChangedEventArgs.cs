/*
 * Event payload that carries one ChangeNotificationWrapper, set by the constructor and still
 * replaceable afterwards through the public setter.
 */
using System;
using cyviRix.Prm.Client.UI.Mobile.BridgeEvents;

namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser
{
    public class ChangedEventArgs : EventArgs
    {
        public ChangedEventArgs(ChangeNotificationWrapper changedObject)
        {
            ChangedObject = changedObject;
        }
        
        public ChangeNotificationWrapper ChangedObject { get; set; }
    }
}
