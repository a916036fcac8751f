/*
 * Logs unhandled Web API exceptions to the mobile log at error level, adding the request method
 * and URI when a request is present.
 */
using System.Web.Http.ExceptionHandling;
using FrameworkBO.MobileLogging;

namespace AppService.WebApi.Logging
{
    public class DralanoExceptionLogger : ExceptionLogger, IExceptionLogger
    {
        private readonly IMobileLog _logger;

        public DralanoExceptionLogger(IMobileLogFactory mobileLogFactory)
        {
            // The log is fetched once, when this logger is constructed, and reused for every
            // exception.
            _logger = mobileLogFactory.GetCurrent();
        }

        public override void Log(ExceptionLoggerContext context)
        {
            base.Log(context);
            var ex = context.Exception;
            var message = "Unhandled WebApi exception" + (context.Request != null
                              ? $" ({context.Request.Method} {context.Request.RequestUri})"
                              : string.Empty);
            _logger.Error(message, ex);
        }
    }
}
