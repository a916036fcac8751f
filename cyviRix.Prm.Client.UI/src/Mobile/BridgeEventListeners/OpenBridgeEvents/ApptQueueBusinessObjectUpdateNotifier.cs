/*
 * Relays Visit and Appointment update notifications to a bridge event manager as
 * "businessObjectUpdated" events, always labelled as appointments. Open has to run first: it
 * stores the manager and event-manager id, reads the tile id from the "Data" entry, and subscribes
 * the handler for both types. For a visit update, the handler loads the visit to find its
 * appointment uid and drops visits that have no appointment. Dispose removes the two subscriptions
 * by passing new delegates built from the same handler.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using JsBridge.Models;
using Neo;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// The key "apptQueueBusinessObjectUpdateNotifier" is what
    /// BridgeEventBusinessObjectUpdateTypeAttribute.GetOpenType matches when a custom handler name
    /// is resolved.
    /// </summary>
    [BridgeEventBusinessObjectUpdateType("apptQueueBusinessObjectUpdateNotifier")]
    public class ApptQueueBusinessObjectUpdateNotifier : BridgeOpenEventBase
    {
        public IBridgeEventManager _bridgeEventManager;
        public string _eventManagerId;
        public string _refreshId;
        public string[] _businessObjectNames;

        public const string _businessAQNTemplate = "cyviRix.Prm.BusinessObject.{0}, cyviRix.Prm.BusinessObject";

        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            _bridgeEventManager = bridgeEventManager;
            _eventManagerId = eventManagerId;

            // With no "Data" entry, nothing is subscribed and the refresh id stays null.
            if (data.Data.TryGetValue("Data", out JToken datavalue))
            {
                var args = datavalue.ToObject<BusinessObjectUpdateNotifierArgs>();
                _refreshId = args.TileId;

                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Visit), BusinessObjectUpdated);
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Appointment), BusinessObjectUpdated);
            }
        }

        /// <summary>
        /// Turns either kind of update into an appointment uid. For a Visit, the uid is the visit's
        /// AppointmentUid. For an Appointment, it is the uid itself. The uid is then sent with the
        /// tile id as the refresh id.
        /// </summary>
        public void BusinessObjectUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            Guid appt_uid = Guid.Empty;
            if (businessObject == typeof(Visit))
            {
                // The object context is opened only for this lookup and is disposed before the
                // event fires.
                using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    Visit visit = oc.GetObjectFromTable<Visit>(uid);

                    if(visit != null && visit.AppointmentUid != Guid.Empty)
                    {
                        appt_uid = visit.AppointmentUid;
                    }
                    else
                    {
                        // No event is sent for a missing visit or for a visit whose AppointmentUid
                        // is Guid.Empty.
                        return;
                    }
                }

            }

            if(businessObject == typeof(Appointment))
            {
                appt_uid = uid;
            }

            // The null-conditional call means nothing is sent if Open never stored a manager.
            _bridgeEventManager?.FireEvent(_eventManagerId, "businessObjectUpdated", new BusinessObjectUpdatedEventArgs { refreshId = _refreshId, objectUid = appt_uid, objectType = "Appointment" });
        }

        public override void Dispose()
        {
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Visit), new cyviRix.Prm.Client.Data.BusinessObjectUpdated(this.BusinessObjectUpdated));
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Appointment), new cyviRix.Prm.Client.Data.BusinessObjectUpdated(this.BusinessObjectUpdated));
        }
    }
    /// <summary>
    /// Payload of the "businessObjectUpdated" bridge event. refreshId carries the tile id taken in
    /// Open, and objectType names the updated type.
    /// </summary>
    public class BusinessObjectUpdatedEventArgs
    {
        public string refreshId;
        public string objectType;
        public Guid objectUid;
    }
}
