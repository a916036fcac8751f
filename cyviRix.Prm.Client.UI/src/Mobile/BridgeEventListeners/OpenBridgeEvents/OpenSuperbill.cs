/*
 * Answers a "newSuperbill" page request by reading a patient id and an appointment id from the
 * payload's "Data" entry. It then passes them, together with the host form, to the main menu's
 * new-superbill command.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using JsBridge.Models;
using Neo;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("newSuperbill")]
    public class OpenSuperbill : BridgeOpenEventBase
    {
        /// <summary>
        /// Does nothing when the host is not a PrmForm; throws when the payload has no "Data".
        /// </summary>
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm parentPrmForm)
            {
                if (data.Data.TryGetValue("Data", out JToken datavalue))
                {
                    // The Data token is deserialized into the args type, and both ids are passed
                    // on exactly as received.
                    var args = datavalue.ToObject<OpenBridgeEventDtos.OpenNewSuperbillArgs>();
                    var patientId = args.PatientId;
                    var apptId = args.AppointmentId;

                    MainMenu.NewSuperbill(parentPrmForm, patientId, apptId);

                    // Returning here keeps a valid request from reaching the throw below.
                    return;
                }
                throw new ApplicationException("Invalid Data Object");
            }
        }
        /// <summary>
        /// This handler holds no resources, so disposal does nothing.
        /// </summary>
        public override void Dispose()
        {

        }
    }
}
