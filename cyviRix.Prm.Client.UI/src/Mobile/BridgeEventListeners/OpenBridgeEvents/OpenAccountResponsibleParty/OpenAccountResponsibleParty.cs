/*
 * Handles an "accountresponsibleparty" open request from the bridge. When the host form is a
 * PrmForm, it reads the event's "Data" token into the responsible-party DTO and opens that
 * responsible party through MainMenu. A missing "Data" token raises ApplicationException, and a
 * host of any other type is ignored.
 */
using JsBridge.Models;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo;
using Newtonsoft.Json.Linq;
using System;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenAccountResponsibleParty
{
    /// <summary>
    /// Tags this handler with the open type it serves.
    /// </summary>
    [BridgeEventOpenType("accountresponsibleparty")]
    public class OpenAccountResponsibleParty : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            if (hostForm is PrmForm prmForm)
            {
         
                if (data.Data.TryGetValue("Data", out JToken argsJson))
                {
                    // Newtonsoft maps the JSON properties onto the DTO. If the Uid property is
                    // missing, Guid.Empty is passed on unchanged.
                    var args = argsJson.ToObject<OpenBridgeEventDtos.OpenAccountResponsiblePartyEventArgs>();
                    var accountResponsiblePartyUid = args.AccountResponsiblePartyUid;
                    MainMenu.OpenAccountResponsibleParty(prmForm, args.AccountResponsiblePartyUid);
                }
                else
                {
                    throw new ApplicationException("Invalid Data Object"); 
                }
            }
        }
        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public override void Dispose() { }

    }
}
