/*
 * Gives eRx jobs a disposable wrapper over ExceptionLoggingBase so callers can use it in a using
 * block; its constructor and Dispose add nothing.
 */
using System;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;
using log4net;
using cyviRix.FrameworkBO.Util;
using Neo.Database;
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.ExceptionLogging;
using cyviRix.Framework.eRx;

namespace cyviRix.Framework.eRxCorepoint
{
	public class eRxJobScheduleExceptionLogging : ExceptionLoggingBase, IDisposable
	{
		public eRxJobScheduleExceptionLogging()
			: base()
		{

		}

		#region IDisposable Members

		public void Dispose()
		{
			
		}

		#endregion
	}
}
