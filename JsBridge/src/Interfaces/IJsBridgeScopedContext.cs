using System;
using JsBridge.Models;

namespace JsBridge.Interfaces
{
	/// <summary>
	/// Members usable without unscoped registration; scoped listeners attach to whatever
	/// CurrentSink is set when added.
	/// </summary>
	public interface IJsBridgeScopedContext : IDisposable
	{
		string ContextKey { get; }
		string DeviceType { get; }

		/// <summary>
		/// If you'd like your listeners to only be active while a given UI element is around you can set the current Sink and
		/// as part of closing the sink all associated listeners will be removed.
		/// </summary>
		/// <value>The current sink.</value>
		IEventSink CurrentSink { get; set; }

		void ExecuteScript(string javascript);

		void AddScopedEventListener(string eventName, Action<BridgeEvent> action);

		void AddScopedEventListener<T>(string eventName, Action<T> action);

		void RemoveScopedEventListener(string eventName, Action<BridgeEvent> action);

		void RemoveScopedEventListener<T>(string eventName, Action<T> action);

        void RemoveAllScopedListeners();

		void FireEvent(string eventName, object data);

		/// <summary>
		/// Success is false when the query lacks the data=... part and the parts that must follow
		/// it.
		/// </summary>
		EventExecutionResult HandleJsEventFromUrl(Uri url);

		/// <summary>
		/// Call after the page loads; the page must already expose window.bridge.app.
		/// </summary>
		void Initialize();

		T JsonDeserialize<T> (string value);

		string JsonSerialize(object value);
	}
}
