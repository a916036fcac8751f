/*
 * A disposable scope whose IsDisposed flag tells the listeners tied to it to stop running.
 */
using System;

namespace JsBridge.Interfaces
{
	public interface IEventSink : IDisposable
	{
		bool IsDisposed { get; }
	}
}
