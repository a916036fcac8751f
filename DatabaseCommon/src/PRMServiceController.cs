/*
 * Wraps a Windows ServiceController for one named service on one machine and checks at
 * construction whether the service can be reached. If that check fails, the controller is disposed
 * and set to null and the exception message is kept. After that, the service reports as not
 * installed and not running, its status is that message, and start and stop do nothing.
 */
using System;
using System.ServiceProcess;

namespace DatabaseCommon
{
	public class PRMServiceController : IDisposable
	{
		private ServiceController sc;
		private string scStateMessage;

		public PRMServiceController(string ServiceName, string MachineName)
		{
			sc = new ServiceController(ServiceName, MachineName);
			try
			{
				// Reading ServiceHandle opens the service and throws InvalidOperationException if
				// it cannot be reached; the using block releases the handle at once.
				using (sc.ServiceHandle) { }
			}
			catch (InvalidOperationException ioe)
			{
				scStateMessage = ioe.Message;

				sc.Dispose(); sc = null;
			}
		}

        public string ServiceStateMessage
        {
            get
            {
                return scStateMessage;
            }
        }

		public bool IsServiceInstalled()
		{
			if (sc == null) return false;

			return true;
		}

		public bool IsServiceRunning()
		{
			if (sc == null) return false;

			return sc.Status == ServiceControllerStatus.Running;
		}

		public void StopService()
		{
			if (sc != null)
			{
				sc.Stop();

				sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 5, 0));
			}
		}

		public void StartService()
		{
			if (sc != null)
			{
				sc.Start();

				sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 5, 0));
			}
		}

		public string GetServiceStatus()
		{
			if (sc != null)
				return sc.Status.ToString();
			else
				return scStateMessage;
		}

		public void Dispose()
		{
			if (sc != null)
			{
				sc.Dispose(); sc = null;
			}
		}
	}
}
