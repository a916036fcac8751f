/*
 * Runs a named server-side task and polls it until it finishes or is cancelled, reporting progress
 * through the base class. DoWork starts the task, polls GetStatus every half second and forwards
 * each status message and percentage to OnStatus. It then fetches the result into Result and
 * always asks the server to dispose the task once it has an id. A cancel request sends Cancel to
 * the server and leaves the loop. ObjectDisposedException, raised directly or wrapped in a
 * NeoException, ends the work quietly.
 */
using System;
using System.ComponentModel;
using System.Threading;

using Neo.Core;

using cyviRix.Framework.Net;
using cyviRix.Framework.Service;
using cyviRix.Prm.Client.Data;
using static cyviRix.Prm.Client.UI.BaseControls.Window.FormProcessingStatus;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
	public class ServiceTaskThread : ProcessingTaskThread
	{
		string _type;
		protected object[] _args;
		/// <summary>
		/// The setter also copies the value to base.Type, so the base class always sees the same
		/// type name.
		/// </summary>
		protected string _typeName { get { return _type; } set { _type = value; base.Type = value; } }
		
		public ServiceTaskThread(ISynchronizeInvoke target)
			: base(target)
		{
			
		}
		/// <summary>
		/// typeName and args are passed unchanged to StartPollingTask when DoWork runs.
		/// </summary>
		public ServiceTaskThread(ISynchronizeInvoke target, string typeName, object[] args)
			: base(target)
		{
			_typeName = typeName;
			_args = args;
		}

		protected override void DoWork()
		{
			// Stays Guid.Empty until the server returns an id, so the finally block only disposes
			// a task that was actually started.
			Guid _id = Guid.Empty;
			try
			{
                _id = ServiceTaskManagerClient.StartPollingTask(PrmApplication.RuntimeContext, _typeName, _args);
				this.Result = null;
				while (true)
				{
					// Cancellation is checked at the top of each pass, so it is noticed at most
					// about half a second after being requested.
					if (this.CancelRequested)
					{
						// Cancel in process on server.
						WCFConnectionCache.Invoke<cyviRix.Framework.Interfaces.IServiceTaskManager>(
							(service) => { service.Cancel(_id); },
							PrmApplication.RuntimeContext.Server.GetURI);
						break;
					}

					bool isComplete = false;
					string message = string.Empty;
					int percentComplete = 0;
					WCFConnectionCache.Invoke<cyviRix.Framework.Interfaces.IServiceTaskManager>((service) => { service.GetStatus(_id, out isComplete, out message, out percentComplete); }, PrmApplication.RuntimeContext.Server.GetURI);
					// The status from the completing poll is not reported; the loop exits straight
					// to fetching the result.
					if (isComplete) break;
					this.OnStatus(message, percentComplete);

					// pausing for 1/2 second to reduce pressure on server from polling
					Thread.Sleep(500);
				}
				
				this.Result = WCFConnectionCache.Invoke<cyviRix.Framework.Interfaces.IServiceTaskManager, object>((service) => { return service.GetResult(_id); }, PrmApplication.RuntimeContext.Server.GetURI);
			}
			catch (ObjectDisposedException) { }
			catch (NeoException ex)// Exception from WCF Service
			{
				// Only a NeoException whose inner exception is an ObjectDisposedException is
				// swallowed; any other is rethrown after the finally block runs.
				ObjectDisposedException oe = ex.InnerException as ObjectDisposedException;
				if (oe != null){}
				else throw;
			}
			finally
			{
				if (_id != Guid.Empty)
				{
					WCFConnectionCache.Invoke<cyviRix.Framework.Interfaces.IServiceTaskManager>((service) => { service.Dispose(_id); }, PrmApplication.RuntimeContext.Server.GetURI);
				}
			}
		}
	}
}
