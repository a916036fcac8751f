/*
 * One synchronous request-in, response-out call that deletes an Ic message.
 */
using cyviRix.FrameworkBO.DravaTo.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IIcDeleteMessageClientEndpoint
    {
        IcDeleteMessageResponse DeleteMessage(IcDeleteMessageRequest request);
    }
}
