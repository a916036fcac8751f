using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JsBridge.Interfaces;
using JsBridge.Models;

namespace JsBridge
{	
	/// <summary>
	/// One context per web view; its ContextKey keys that view's listeners in the shared JsBridge,
	/// so listeners never cross views.
	/// </summary>
	public abstract class JsBridgeContextBase : IJsBridgeContext
	{
		private readonly JsBridge _innerBridge;
		private readonly JsonSerializerSettings _jsonSerializerSettings;
		private readonly string _contextKey;
		/// <summary>
		/// Sink that new scoped listeners are tied to; null means scoped listeners get no sink.
		/// </summary>
		private IEventSink _currenEventSink = null;

		public abstract string DeviceType{ get; }

		public abstract void ExecuteScript (string javascript);

		protected JsBridgeContextBase(JsBridge innerBridge, JsonSerializerSettings jsonSerializerSettings = null)
		{
			_innerBridge = innerBridge;
			_jsonSerializerSettings = jsonSerializerSettings;
			// A fresh GUID per instance, so two contexts over the same bridge never share an id.
			_contextKey = Guid.NewGuid ().ToString();
		}

		#region IJsBridgeContext implementation

		public string ContextKey {
			get {
				return _contextKey;
			}
		}

		/// <summary>
		/// If you'd like your listeners to only be active while a given UI element is around you can set the current Sink and
		/// as part of closing the sink all associated listeners will be removed.
		/// </summary>
		/// <value>The current sink.</value>
		public IEventSink CurrentSink {
			get {
				return _currenEventSink;
			}
			set {
				// Replacing a sink first strips the old sink's scoped listeners; setting the same
				// sink again keeps them.
				if (_currenEventSink != null && _currenEventSink != value)
				{
					// remove all the listeners associated with the old sink
					RemoveAllListeners (_currenEventSink);
				}

				// remember the new sink so external listeners will be attached to it
				_currenEventSink = value;
			}
		}

		public void AddEventListener (string eventName, Action<BridgeEvent> action)
		{
			_innerBridge.AddEventListener (this, eventName, action);
		}

		public void AddEventListener<T>(string eventName, Action<T> action)
		{
			_innerBridge.AddParsedEventListener(this, eventName, action);
		}

		public void RemoveEventListener (string eventName, Action<BridgeEvent> action)
		{
            _innerBridge.RemoveEventListener(this, eventName, action);
		}

		public void RemoveEventListener<T>(string eventName, Action<T> action)
		{
			_innerBridge.RemoveParsedEventListener(this, eventName, action);
		}

		/// <summary>
		/// Drops every listener of this context, scoped or not, by removing its whole list.
		/// </summary>
		public void RemoveAllListeners()
		{
			_innerBridge.RemoveAllListeners (this);
		}

		public void AddScopedEventListener (string eventName, Action<BridgeEvent> action)
		{
			_innerBridge.AddScopedEventListener (this, eventName, action);
		}

		public void AddScopedEventListener<T>(string eventName, Action<T> action)
		{
			_innerBridge.AddScopedParsedEventListener (this, eventName, action);
		}

		public void RemoveScopedEventListener (string eventName, Action<BridgeEvent> action)
		{
			_innerBridge.RemoveScopedEventListener (this, eventName, action);
		}

		public void RemoveScopedEventListener<T>(string eventName, Action<T> action)
		{
			_innerBridge.RemoveScopedParsedEventListener (this, eventName, action);
		}
			
		/// <summary>
		/// Only listeners tied to the current sink go; with no sink set nothing is removed.
		/// </summary>
		public void RemoveAllScopedListeners()
		{
			_innerBridge.RemoveAllScopedListeners (this, CurrentSink);
		}

		private void RemoveAllListeners (IEventSink currenEventSink)
		{
			_innerBridge.RemoveAllScopedListeners (this, currenEventSink);
		}

        #endregion

        public void FireEvent(string eventName, object data)
        {
            _innerBridge.FireEvent(this, eventName, data);
        }

		public EventExecutionResult HandleJsEventFromUrl(Uri url)
		{
			return _innerBridge.HandleJsEventFromUrl(url, this);
		}

		public EventExecutionResult HandleJsEventFromUrlString(string urlString)
		{
			return _innerBridge.HandleJsEventFromUrlString (urlString, this);
		}

		// called when the PRM browser has loaded the web content. We use this to inject the bridge object into the web content
		// and instruct it with several variables/properties
		public void Initialize()
		{
			// the function that we define will be called by the PRM browser to give us all the device
			// references we need
            ExecuteScript(string.Format("({0})('{1}', '{2}')", 
				@"function(bridgeid, devicetype){
	window.bridgeid = bridgeid;
	window.devicetype = devicetype;
    window.bridge.app.fireEvent('bridgeSetup', {});
}", ContextKey, DeviceType));
		}

		public T JsonDeserialize<T>(string value)
		{
			return JsonConvert.DeserializeObject<T>(value, _jsonSerializerSettings);
		}

		public string JsonSerialize (object value)
		{
			return JsonConvert.SerializeObject(value, _jsonSerializerSettings);
		}

		#region IDisposable implementation

		/// <summary>
		/// Disposing clears all of this context's listeners from the shared bridge.
		/// </summary>
		public virtual void Dispose()
		{
			RemoveAllListeners ();
		}

		#endregion
	}
}
