/*
 * Maps short string keys to listener classes through BridgeEventListenerTypeAttribute, and gives
 * listeners a shared lifecycle: Setup stores the id, host form and manager, then registers
 * handlers, and Dispose removes them. Both steps go through one ApplyBridgeEvents list, called
 * once with the manager's add method and once with its remove method, so a subclass declares each
 * (id, event name, handler) triple only once.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge;
using JsBridge.Interfaces;
using JsBridge.Models;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BridgeEventListenerTypeAttribute : Attribute
    {
        public BridgeEventListenerTypeAttribute(string type)
        {
            Type = type;
        }

        public string Type { get; protected set; }

        /// <summary>
        /// Reads the attribute from T, including inherited ones, and returns the empty string when
        /// T carries none.
        /// </summary>
        public static string GetListenerType<T>() where T : IBridgeEventListener
        {
            var attribute = typeof(T).GetCustomAttributes(typeof(BridgeEventListenerTypeAttribute), true)
                                     .Cast<BridgeEventListenerTypeAttribute>()
                                     .FirstOrDefault();

            return attribute?.Type ?? string.Empty;
        }

        /// <summary>
        /// Reverse lookup from key to class: a null or empty key returns false at once; otherwise
        /// it asks for a type in the attribute's own assembly whose attribute Type equals the key,
        /// and returns false with a null type when none matches.
        /// </summary>
        public static bool GetListenerType(string type, out Type listenerType)
        {
            if (string.IsNullOrEmpty(type))
            {
                listenerType = null;
                return false;
            }

            listenerType = typeof(BridgeEventListenerTypeAttribute).Assembly
                                                                   .GetTypeWithAttribute<BridgeEventListenerTypeAttribute>(attr => attr.Type == type, true);
            return listenerType != null;
        }
    }

    public abstract class BridgeEventListenerBase : IBridgeEventListener, IDisposable
    {
        #region Member Data

        protected IPrmForm _hostForm;
        protected IBridgeEventManager _bridgeEventManager;
        protected string _id;

        #endregion

        /// <summary>
        /// Subclasses call the callback once per event with _id, the event name and a handler
        /// method. Delegates made from the same method on the same instance compare equal, so the
        /// remove pass can match what the add pass registered.
        /// </summary>
        protected abstract void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback);
        public abstract string ListenerType { get; }
        public abstract IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null);

        /// <summary>
        /// _id must be assigned before AddBridgeEventListeners, because ApplyBridgeEvents passes
        /// _id to every callback. The fields are assigned before the null check, so a throw still
        /// leaves them set.
        /// </summary>
        public virtual void Setup<T>(IBridgeEventManager bridgeEventManager, T setupDto)
            where T : IBridgeEventListenerSetupDto
        {
            _id = setupDto.Id;
            _hostForm = setupDto.HostForm;
            _bridgeEventManager = bridgeEventManager;

            if (_bridgeEventManager == null)
            {
                throw new DeveloperException($"Call bridgeEventManager.Setup before getting bridge event listeners");
            }

            AddBridgeEventListeners();
        }

        protected virtual void AddBridgeEventListeners()
        {
            ApplyBridgeEvents(_bridgeEventManager.AddScopedEventListener);
        }

        protected virtual void RemoveBridgeEventListeners()
        {
            // Guards Dispose on an instance whose Setup never ran or threw on a null manager.
            if (_bridgeEventManager != null)
            {
                ApplyBridgeEvents(_bridgeEventManager.RemoveScopedEventListener);
            }
        }

        public virtual void Dispose()
        {
            RemoveBridgeEventListeners();
        }

        /// <summary>
        /// Null until Setup has run.
        /// </summary>
        public string ListenerId => _id;

        public abstract class SetupDtoBase : IBridgeEventListenerSetupDto
        {
            public string Id { get; set; }
            public IPrmForm HostForm { get; set; }
        }
    }
}
