/*
 * Contract for one registered handler: its event name, owning context, optional sink, and the
 * method that runs it.
 */
using JsBridge.Models;

namespace JsBridge.Interfaces
{
	internal interface IEventListener
	{
		IEventSink EventSink { get; }
		IJsBridgeContext JsBridgeContext { get; set; }
		string EventName { get; set; }
		void HandleEvent(BridgeEvent data);
	}
}
