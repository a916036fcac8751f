/*
 * A registered handler that receives the raw BridgeEvent. It is stored in the JsBridge registry
 * and compared by value, so a newly built instance with the same context, name, delegate and sink
 * finds and removes the stored one. An unscoped listener has a null sink and runs on every
 * matching event.
 */
using JsBridge.Interfaces;
using System;

namespace JsBridge.Models
{
	internal class EventListener : IEventListener
	{
		public IEventSink EventSink { get; private set; }
		public IJsBridgeContext JsBridgeContext { get; set;}
		public string EventName { get; set; }
		public Action<BridgeEvent> Event { get; set; }

		public EventListener (IJsBridgeContext jsBridgeContext, string eventName, Action<BridgeEvent> @event)
		{
			EventSink = null;
			JsBridgeContext = jsBridgeContext;
			EventName = eventName;
			Event = @event;
		}

		public EventListener (IJsBridgeContext jsBridgeContext, IEventSink sink, string eventName, Action<BridgeEvent> @event)
		{
			EventSink = sink;
			JsBridgeContext = jsBridgeContext;
			EventName = eventName;
			Event = @event;
		}

		public void HandleEvent (BridgeEvent data)
		{
			// The handler runs unless its sink has been disposed.
			if (EventSink == null || !EventSink.IsDisposed) {
				Event (data);
			}
		}

		#region Equals and HashcodeImpl

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact type check keeps a raw listener from matching a typed one whose other
			// fields are equal.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((EventListener) obj);
		}

		protected bool Equals(EventListener other)
		{
			// Delegates compare by target and method, so a new lambda with the same body never
			// matches a stored one.
			return Equals(JsBridgeContext, other.JsBridgeContext) && string.Equals(EventName, other.EventName) && Equals(Event, other.Event) && Equals(EventSink, other.EventSink);
		}

		public override int GetHashCode()
		{
			// unchecked lets the multiply by 397 wrap on overflow instead of throwing in a checked
			// build; a null field adds 0.
			unchecked
			{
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
