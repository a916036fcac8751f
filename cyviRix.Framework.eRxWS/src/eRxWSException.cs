/*
 * Provides static entry points for reporting eRxWS failures. The overloads that take a database
 * context and job schedule id pass the exception or message to a new
 * eRxWSJobScheduleExceptionLogging report. The exception-only overload goes to that class's
 * LogException, and the plain message overload writes straight to the log4net logger.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using cyviRix.Framework.Interfaces;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using log4net;

namespace cyviRix.Framework.eRxWS
{
    internal class eRxWSException
    {
        public static void LogException( IDBContext dbContext, string ModuleName, Guid JobScheduleUid, Exception ex, ILog logger)
        {
            eRxWSJobScheduleExceptionLogging objeRxWSExceptionLog = new eRxWSJobScheduleExceptionLogging();
            objeRxWSExceptionLog.GenerateErrorReport(dbContext, ModuleName, JobScheduleUid, ex, logger);
        }

        public static void LogException(string ModuleName, Exception ex, ILog logger)
        {
            eRxWSJobScheduleExceptionLogging objeRxWSExceptionLog = new eRxWSJobScheduleExceptionLogging();
            objeRxWSExceptionLog.LogException(ModuleName, ex, logger);
        }

        public static void LogError(string ModuleName, string p_sErrorMessage, ILog logger)
        {
            // A null logger writes nothing. The line is the module name, a colon and a space, then
            // the message, so module "Jobs" and message "timeout" give "Jobs: timeout".
            logger?.Error(ModuleName + ": " + p_sErrorMessage);
        }

        public static void LogError(IDBContext dbContext, string ModuleName, Guid JobScheduleUid, string p_sErrorMessage, ILog logger)
        {
            eRxWSJobScheduleExceptionLogging objeRxWSExceptionLog = new eRxWSJobScheduleExceptionLogging();
            objeRxWSExceptionLog.GenerateErrorReport(dbContext, ModuleName, JobScheduleUid, p_sErrorMessage, logger);
        }
    }
}
