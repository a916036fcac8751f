/*
 * Handles the "businessObjectUpdateNotifier" bridge event by starting two kinds of listeners from
 * the same arguments. When generic business object names are supplied, a
 * BusinessObjectUpdateNotifier_Generic subscribes to updates of each named type and forwards each
 * update with that type's short name. For each custom handler name, the class tagged with
 * BridgeEventBusinessObjectUpdateType under that name is created and opened with the same data.
 * The listeners are created inside Open and are not kept in a field.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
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
    /// Subscribes to update notifications for every business object type named in the event
    /// arguments, and raises "businessObjectUpdated" on the bridge for each one.
    /// </summary>
    public class BusinessObjectUpdateNotifier_Generic : BridgeOpenEventBase
    {
        IBridgeEventManager _bridgeEventManager;
        string _eventManagerId;
        string _refreshId;
        string[] _businessObjectNames;

        const string _businessAQNTemplate = "cyviRix.Prm.BusinessObject.{0}, cyviRix.Prm.BusinessObject";
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            _bridgeEventManager = bridgeEventManager;
            _eventManagerId = eventManagerId;
            if (data.Data.TryGetValue("Data", out JToken datavalue))
            {
                var args = datavalue.ToObject<BusinessObjectUpdateNotifierArgs>();
                _refreshId = args.TileId;
                // The names are copied so that a later change to the argument array cannot alter
                // the list that Dispose walks to unsubscribe.
                _businessObjectNames = (string[])args.BusinessObjectNamesForGenericEvents.Clone();

                foreach (var objectName in _businessObjectNames)
                {
                    // For example, "Visit" becomes "cyviRix.Prm.BusinessObject.Visit,
                    // cyviRix.Prm.BusinessObject".
                    string typename = string.Format(_businessAQNTemplate, objectName);

                    // This overload of Type.GetType returns null for an unknown name instead of
                    // throwing. The explicit throw below stops the loop, and subscriptions already
                    // made for earlier names stay in place.
                    Type objectType = Type.GetType(typename);
                    if (objectType == null)
                    {
                        throw new ApplicationException("No type found for AQN: '" + typename + "'");
                    }

                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(objectType, BusinessObjectUpdated);
                }
            }
        }

        private void BusinessObjectUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            // objectType is the short type name, so an update to the Visit type is sent as "Visit"
            // along with its uid.
            _bridgeEventManager?.FireEvent(_eventManagerId, "businessObjectUpdated", new BusinessObjectUpdatedEventArgs { refreshId = _refreshId, objectUid = uid, objectType = businessObject.Name });
        }

        public override void Dispose()
        {
            // The list is null when Open found no "Data" entry, so there is nothing to remove.
            if (_businessObjectNames != null)
            {
                foreach (var objectName in _businessObjectNames)
                {
                    string typename = string.Format(_businessAQNTemplate, objectName);

                    Type objectType = Type.GetType(typename);

                    // Each name goes through the same formatting as in Open, so every type
                    // subscribed there is unsubscribed here.
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(objectType, new cyviRix.Prm.Client.Data.BusinessObjectUpdated(BusinessObjectUpdated));
                }
            }
        }


    }


    /// <summary>
    /// The "businessObjectUpdateNotifier" key is the one the bridge uses to pick this class as an
    /// open event.
    /// </summary>
    [BridgeEventOpenType("businessObjectUpdateNotifier")]
    public class BusinessObjectUpdateNotifier : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (data.Data.TryGetValue("Data", out JToken datavalue))
            {
                var args = datavalue.ToObject<BusinessObjectUpdateNotifierArgs>();

                // A null list skips the generic notifier entirely. An empty list still creates
                // one, but it subscribes to nothing.
                if (args.BusinessObjectNamesForGenericEvents != null)
                {
                    BusinessObjectUpdateNotifier_Generic updateNotifier = new BusinessObjectUpdateNotifier_Generic();
                    updateNotifier.Open(data, eventManagerId, bridgeEventManager, hostForm);
                }

                if (args.CustomHandlerNamesToStart != null)
                {
                    foreach (var handlerName in args.CustomHandlerNamesToStart)
                    {
                        // An unknown or invalid handler name throws here, and any handlers after
                        // it in the list are not started.
                        var openEvent = GetBridgeOpenEvent(handlerName);
                        openEvent.Open(data, eventManagerId, bridgeEventManager, hostForm);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a handler name to a new instance through three checks, each of which throws
        /// DeveloperException on failure: the name must map to a tagged class, the class must
        /// implement IBridgeOpenEvent, and an instance must be created. Activator.CreateInstance
        /// requires the class to have a public parameterless constructor.
        /// </summary>
        public IBridgeOpenEvent GetBridgeOpenEvent(string customHanderName)
        {

            if (!BridgeEventBusinessObjectUpdateTypeAttribute.GetOpenType(customHanderName, out Type openEventType))
            {
                throw new DeveloperException("BridgeEventBusinessObjectUpdateType " + customHanderName + " is not implemented");
            }

            if (!typeof(IBridgeOpenEvent).IsAssignableFrom(openEventType))
            {
                throw new DeveloperException($"{customHanderName} must be of type {typeof(IBridgeOpenEvent)}");
            }

            var bridgeEvent = Activator.CreateInstance(openEventType) as IBridgeOpenEvent;

            if (bridgeEvent == null)
            {
                throw new DeveloperException("Unable to create instance of " + customHanderName);
            }

            return bridgeEvent;
        }

    }
}
