/*
 * Tags a bridge handler class with a string key and lets that key be resolved back to the class,
 * searching only the assembly that declares this attribute.
 */
using AppService.Frameworks.Core.Extensions;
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

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BridgeEventBusinessObjectUpdateTypeAttribute : Attribute
    {
        public BridgeEventBusinessObjectUpdateTypeAttribute(string type)
        {
            Type = type;
        }

        public string Type { get; protected set; }

        /// <summary>
        /// Returns false with a null type for a null or empty key. Otherwise it asks the
        /// GetTypeWithAttribute extension for a type whose attribute Type equals the key under
        /// ordinal, case-sensitive string equality, and returns whether one was found.
        /// </summary>
        public static bool GetOpenType(string type, out System.Type openEventType)
        {
            if (String.IsNullOrEmpty(type))
            {
                openEventType = null;
                return false;
            }

            openEventType = typeof(BridgeEventBusinessObjectUpdateTypeAttribute).Assembly
                .GetTypeWithAttribute<BridgeEventBusinessObjectUpdateTypeAttribute>(attr => attr.Type == type);

            return openEventType != null;
        }
    }
}
