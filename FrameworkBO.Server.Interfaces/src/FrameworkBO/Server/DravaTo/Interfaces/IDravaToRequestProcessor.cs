/*
 * Sends a payload for a processor row; callers check SendResult for Succeeded.
 */
using FrameworkBO.Common.BusinessObjects;

namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IDravaToRequestProcessor
    {
        SendResponse Send(IcProcessorDto icProcessorDto, string payload, bool isPriority);
    }
}
