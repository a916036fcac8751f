/*
 * Handles "discharge" bridge events by marking a hospital round as discharged today. It reads an
 * external patient id and a refresh id from the event's "Data" object and loads the matching
 * hospital round view. It then sets the discharge date on the underlying HospitalRound row, saves,
 * and broadcasts an update notification. Finally it fires a "refresh" event back through the
 * bridge manager.
 */
using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for the discharge patient event
    /// </summary>
    [BridgeEventOpenType("discharge")]
    public class DischargeExternalPatient : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (!(hostForm is PrmForm Parent))
                return;

            // A host that is not a PrmForm returns quietly before this point, but a missing "Data"
            // object is treated as an error and throws.
            if (!data.Data.TryGetValue("Data", out var eventData))
            {
                throw new System.ApplicationException("Invalid Data Object");
            }

            var id = eventData.ToObject<OpenExternalPatientArgs>().ExternalPatientId;
            var refreshId = eventData.ToObject<OpenExternalPatientArgs>().RefreshId;

            // An empty id ends the call with nothing loaded, saved or fired.
            if (id == System.Guid.Empty)
                return;

            using (var Context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var HospitalRoundFactory = new ViewHospitalRoundFactory(Context);

                // load hospital round first
                var hospitalRound = HospitalRoundFactory.FindObject(id);
                // If no round matches the id, nothing is saved and no refresh event is sent back.
                if (hospitalRound is null)
                    return;

                // discharge patient in hospital round
                var hrd = (HospitalRound)hospitalRound.Context.GetObjectFromTable("HospitalRound", hospitalRound.HospitalRoundUid);
                // DateTime.Today is the local date with a midnight time, so the stored value
                // carries no time of discharge.
                hrd.DischargeDate = System.DateTime.Today;
                // Saves through the context that owns the HospitalRound row, which is the context
                // the view object was loaded into.
                hrd.Context.SaveChanges();

                // The notification is sent after the save, so listeners that reload the round see
                // the new discharge date.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(HospitalRound), hrd.HospitalRoundUid);

                // Echoes the refreshId from the incoming data, so the caller can tell which view
                // should reload.
                bridgeEventManager.FireEvent(eventManagerId, "refresh", new {refreshId});
            }
        }

        public override void Dispose()
        {
        }
    }
}
