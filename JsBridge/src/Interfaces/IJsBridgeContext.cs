/*
 * Full bridge context contract: the scoped operations plus adding and removing unscoped listeners,
 * raw or typed, and clearing every listener of the context.
 */
using System;
using JsBridge.Models;

namespace JsBridge.Interfaces
{
	public interface IJsBridgeContext : IJsBridgeScopedContext, IDisposable
	{
		void AddEventListener(string eventName, Action<BridgeEvent> action);

		void AddEventListener<T>(string eventName, Action<T> action);

		void RemoveEventListener(string eventName, Action<BridgeEvent> action);

		void RemoveEventListener<T>(string eventName, Action<T> action);

        void RemoveAllListeners();
	}
}
