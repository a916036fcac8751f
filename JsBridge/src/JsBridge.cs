using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JsBridge.Interfaces;
using JsBridge.Models;

namespace JsBridge
{
	public class JsBridge
	{
		/// <summary>
		/// Registry keyed by the context object; a context's list is created on its first add and
		/// dropped whole by RemoveAllListeners.
		/// </summary>
		private readonly IDictionary<IJsBridgeContext, IList<IEventListener>> _eventListeners = new Dictionary<IJsBridgeContext, IList<IEventListener>>();

		public void AddEventListener (IJsBridgeContext source, string eventName, Action<BridgeEvent> action)
		{
			AddEventListener (new EventListener (source, eventName, action));
		}

		public void AddParsedEventListener<T> (IJsBridgeContext source, string eventName, Action<T> action)
		{
			AddEventListener (new EventListener<T> (source, eventName, action));
		}

		/// <summary>
		/// The scoped variants capture source.CurrentSink at call time, so the listener stops
		/// firing once that sink is disposed and can be removed in bulk by sink.
		/// </summary>
		public void AddScopedEventListener (IJsBridgeContext source, string eventName, Action<BridgeEvent> action)
		{
			AddEventListener (new EventListener (source, source.CurrentSink, eventName, action));
		}

		public void AddScopedParsedEventListener<T> (IJsBridgeContext source, string eventName, Action<T> action)
		{
			AddEventListener (new EventListener<T> (source, source.CurrentSink, eventName, action));
		}

		private void AddEventListener (IEventListener eventListener)
		{
			// Locking the context and then the dictionary, so the shared dictionary is only
			// touched by one thread at a time.
			lock (eventListener.JsBridgeContext)
			lock (_eventListeners)
			{
				IList<IEventListener> listeners;
				// The first listener for a context creates its list and later ones append, so
				// adding the same handler twice registers it twice.
				if (!_eventListeners.ContainsKey (eventListener.JsBridgeContext))
				{
					listeners = new List<IEventListener> ();
					_eventListeners [eventListener.JsBridgeContext] = listeners;
				}
				else
				{
					listeners = _eventListeners [eventListener.JsBridgeContext];
				}

				listeners.Add (eventListener);
			}
		}

		public void RemoveEventListener (IJsBridgeContext source, string eventName, Action<BridgeEvent> @event)
		{
			RemoveEventListener (new EventListener (source, eventName, @event));
		}

		public void RemoveParsedEventListener<T> (IJsBridgeContext source, string eventName, Action<T> @event)
		{
			RemoveEventListener (new EventListener<T> (source, eventName, @event));
		}

		/// <summary>
		/// A match needs the sink that was current at add time; if CurrentSink has changed since,
		/// the rebuilt listener equals nothing and nothing is removed.
		/// </summary>
		public void RemoveScopedEventListener (IJsBridgeContext source, string eventName, Action<BridgeEvent> @event)
		{
			RemoveEventListener (new EventListener (source, source.CurrentSink, eventName, @event));
		}

		public void RemoveScopedParsedEventListener<T> (IJsBridgeContext source, string eventName, Action<T> @event)
		{
			RemoveEventListener (new EventListener<T> (source, source.CurrentSink, eventName, @event));
		}

		private void RemoveEventListener (IEventListener eventListener)
		{
			lock (eventListener.JsBridgeContext)
			lock (_eventListeners)
			{
				IList<IEventListener> listeners = _eventListeners.ContainsKey (eventListener.JsBridgeContext) ? 
					_eventListeners [eventListener.JsBridgeContext] : new IEventListener[0];
				for (var i = 0; i < listeners.Count;++i)
				{
					var currentEventListener = listeners [i];

					if (eventListener.Equals (currentEventListener))
					{
						//we've found it remove it
						listeners.RemoveAt (i);
						// Only the first match is removed, so a handler registered twice needs two
						// removals.
						break;
					}
				}
			}
		}

		public void RemoveAllListeners(IJsBridgeContext source)
		{
			lock (source)
			lock (_eventListeners)
			{
				if (_eventListeners.ContainsKey (source))
				{
					_eventListeners.Remove (source);
				}
			}
		}

		public void RemoveAllScopedListeners (JsBridgeContextBase source, IEventSink currenEventSink)
		{
			if (currenEventSink == null)
			{
				// this is only for removing scoped listeners
				return;
			}

			lock (source)
			lock (_eventListeners)
			{
				IList<IEventListener> listeners = _eventListeners.ContainsKey (source) ?
					_eventListeners [source] : new IEventListener[0];
				for (var i = 0; i < listeners.Count; ++i)
				{
					var currentEventListener = listeners [i];

					if (currentEventListener.EventSink == currenEventSink)
					{
						//we've found it remove it
						listeners.RemoveAt (i);
						// Step back so the element that shifted into slot i is checked too; with
						// sinks [A, A, B] and A removed, i returns to 0 and the second A is also
						// removed.
						--i;
					}
				}
			}
		}

        public void FireEvent(IJsBridgeContext source, string eventName, object data)
        {
            // serialize the data to JSON
            var protocoName = source.JsonSerialize(data);

            // With default settings, eventName "ready" and data new { a = 1 } run
            // bridge.app._dispatchEvent('ready', {"a":1}); the name goes between the single quotes
            // exactly as given.
            source.ExecuteScript(string.Format("bridge.app._dispatchEvent('{0}', {1});", eventName, protocoName));
		}

		public EventExecutionResult HandleJsEventFromUrl(Uri url, IJsBridgeContext webView)
		{
			// split the data into its component pieces
			return HandleJsEventFromUriAndQuery(url, url.Query, webView);
		}

		public EventExecutionResult HandleJsEventFromUrlString (string urlString, IJsBridgeContext webView)
		{
			if (urlString != null && urlString.StartsWith ("app://App/fireEvent?data=", StringComparison.CurrentCultureIgnoreCase)) {
				// On Window Phone, Uri.Query always returns empty so we have to parse the query ourselves
				var index = urlString.IndexOf ('?');
				var uriString = urlString.Substring (0, index);
				var query = urlString.Substring (index + 1);
				var uri = new Uri (uriString);
				return HandleJsEventFromUriAndQuery (uri, query, webView);
			}

			var url = new Uri (urlString);
			return HandleJsEventFromUrl (url, webView);
		}

		private EventExecutionResult HandleJsEventFromUriAndQuery (Uri uri, string query, IJsBridgeContext webView)
		{
			var parameters = query.Split ('&');
			// At least three '&'-separated parts are required and only the first is read, so a
			// query of just "data=X" returns Success = false.
			if (parameters.Length > 2)
			{
				var dataParameter = parameters [0].Split ('=');

				if (dataParameter.Length > 1) {
					var appUrl = new AppUrl () {
						Module = uri.Host,
						Method = uri.AbsolutePath.Substring (1), // take off the forward slash at the start
						JsonData = Uri.UnescapeDataString (dataParameter [1])
					};

					// Module is compared lowercased and Method case-insensitively; only
					// app/fireEvent dispatches, and any other module or method does nothing.
					switch (appUrl.Module.ToLower()) {
					case "app":
						if (string.Equals (appUrl.Method, "fireEvent", StringComparison.CurrentCultureIgnoreCase)) {
							var eventData = new BridgeEvent (appUrl);

							JsEventFired (eventData, webView);
						}
						break;
					}

					// Success is true whenever a data value was present, even if nothing was
					// dispatched; a payload that isn't valid JSON throws from the BridgeEvent
					// constructor instead.
					return new EventExecutionResult { Success = true };
				}
			}

			return new EventExecutionResult { Success = false };
		}

		private void JsEventFired(BridgeEvent eventData, IJsBridgeContext jsBridgeContext)
		{
			// JsEventFired copies the matching listeners under the locks and runs them outside.
			List<IEventListener> eventListenersAssociatedWithContext;
			lock (jsBridgeContext)
			lock (_eventListeners)
			{
				if (!_eventListeners.ContainsKey (jsBridgeContext))
				{
					return;
				}
				// Event names match case-insensitively, and the ToList copy lets handlers add or
				// remove listeners without changing the list being looped over.
				eventListenersAssociatedWithContext = _eventListeners [jsBridgeContext]
					.AsEnumerable()
					.Where (oo => string.Equals (oo.EventName, eventData.Name, StringComparison.CurrentCultureIgnoreCase))
					.ToList ();
			}
			
			foreach (var eventListener in eventListenersAssociatedWithContext) {
				// A listener whose sink was disposed after the copy was taken is skipped;
				// HandleEvent repeats the same check.
				if (eventListener.EventSink == null || !eventListener.EventSink.IsDisposed) {
					eventListener.HandleEvent (eventData);
				}
			}
		}
	}
}
