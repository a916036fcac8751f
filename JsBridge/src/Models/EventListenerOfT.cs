/*
 * A registered handler that receives the event payload converted to T. Like the raw listener, it
 * is matched by context, name, delegate and sink, and it stops running once its sink is disposed.
 * The conversion goes through the owning context's JSON settings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JsBridge.Interfaces;
using System;

namespace JsBridge.Models
{
	internal class EventListener<T> : IEventListener
	{
		public IEventSink EventSink { get; private set; }
		public IJsBridgeContext JsBridgeContext { get; set;}
		public string EventName { get; set; }
		public Action<T> Event { get; set; }

		public EventListener (IJsBridgeContext jsBridgeContext, string eventName, Action<T> Event)
		{
			EventSink = null;
			JsBridgeContext = jsBridgeContext;
			EventName = eventName;
			this.Event = Event;
		}

		public EventListener (IJsBridgeContext jsBridgeContext, IEventSink sink, string eventName, Action<T> Event)
		{
			EventSink = sink;
			JsBridgeContext = jsBridgeContext;
			EventName = eventName;
			this.Event = Event;
		}

		public void HandleEvent (BridgeEvent data)
		{
			if (EventSink == null || !EventSink.IsDisposed) {
				// Each call deserializes JsonData again, so every typed listener for an event
				// parses its own copy; a payload that doesn't fit T throws here.
				var dataData = JsBridgeContext.JsonDeserialize<T> (data.JsonData);
				Event (dataData);
			}
		}

		#region Equals and HashcodeImpl

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Closed generic types differ, so an EventListener<int> never equals an
			// EventListener<string> or a raw EventListener.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((EventListener<T>) obj);
		}

		protected bool Equals(EventListener<T> other)
		{
			return Equals(JsBridgeContext, other.JsBridgeContext) && string.Equals(EventName, other.EventName) && Equals(Event, other.Event) && Equals(EventSink, other.EventSink);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// This uses the same hash recipe as the raw listener over the same four fields, so
				// equal listeners give equal hashes, as Equals requires.
				var hashCode = (JsBridgeContext != null ? JsBridgeContext.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (EventName != null ? EventName.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (Event != null ? Event.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (EventSink != null ? EventSink.GetHashCode() : 0);
				return hashCode;
			}
		}
		#endregion
	}
}
