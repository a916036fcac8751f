/*
 * Opens the current user's Documentation URL when the helpDocumentation bridge event arrives, and
 * throws a DeveloperException if that property is null or empty.
 */
using System;
using System.Diagnostics;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.Data;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("helpDocumentation")]
    public class OpenHelpDocumentation : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            var doc = PrmApplication.ApplicationContext.CurrentUser.GetProperty<string>("Documentation URL");
            if (String.IsNullOrEmpty(doc))
            {
                throw new DeveloperException(
                    "The Documentation URL is missing from the ListProductParameter table"
                    );
            }
            // ErrorDialog shows a Windows error dialog if the URL can't be started. Disposing
            // releases only the Process object, not whatever program it launched.
            using (var p = new Process())
            {
                p.StartInfo.ErrorDialog = true;
                p.StartInfo.FileName = doc;
                p.Start();
            }
            return;
        }

        public override void Dispose()
        {
        }
    }
}
