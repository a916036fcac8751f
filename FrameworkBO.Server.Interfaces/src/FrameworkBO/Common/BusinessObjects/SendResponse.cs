/*
 * Wraps a send's outcome as either succeeded or failed.
 */
namespace FrameworkBO.Common.BusinessObjects
{
    public class SendResponse
    {
        public SendResponseResultType SendResult { get; set; }
    }
}
