/*
 * Event payload carrying the IMobileRouting of a navigation, given to the constructor and settable
 * afterwards.
 */
using System;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser
{
    public class NavigatedEventArgs : EventArgs
    {
        public NavigatedEventArgs(IMobileRouting mobileRouting)
        {
            MobileRouting = mobileRouting;
        }
        
        public IMobileRouting MobileRouting { get; set; }
    }
}
