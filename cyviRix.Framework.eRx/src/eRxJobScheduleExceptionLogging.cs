/*
 * Exception-logging type for eRx job schedules; it keeps all of ExceptionLoggingBase's behavior
 * unchanged.
 */
using Framework.Activation;
using cyviRix.FrameworkBO.ExceptionLogging;

namespace cyviRix.Framework.eRx
{
    public class eRxJobScheduleExceptionLogging : ExceptionLoggingBase
    {
        public eRxJobScheduleExceptionLogging()
        {
        }
    }
}
