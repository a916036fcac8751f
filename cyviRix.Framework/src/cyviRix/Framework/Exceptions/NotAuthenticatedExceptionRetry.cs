using cyviRix.FrameworkBO;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>
    /// The server had ended the session and the client signed on again: the operation can be retried.
    /// </summary>
    public class NotAuthenticatedExceptionRetry : NotAuthenticatedException
    {
        public NotAuthenticatedExceptionRetry(string message) : base(message)
        {
        }
    }
}
