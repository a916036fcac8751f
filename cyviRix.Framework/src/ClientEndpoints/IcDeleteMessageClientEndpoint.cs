/*
 * Deletes a message on a client's behalf by calling the injected delete service and passing on
 * only the Result member of what it returns.
 */
using FrameworkBO.Server.Interfaces.DravaTo;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Framework.ClientEndpoints
{
    public class IcDeleteMessageClientEndpoint : IIcDeleteMessageClientEndpoint
    {
        private readonly IIcDeleteMessageEndpointService _deleteMessageEndpointService;

        public IcDeleteMessageClientEndpoint(
            IIcDeleteMessageEndpointService deleteMessageEndpointService)
        {
            _deleteMessageEndpointService = deleteMessageEndpointService;
        }

        public IcDeleteMessageResponse DeleteMessage(IcDeleteMessageRequest request)
        {
            var result = _deleteMessageEndpointService.DeleteMessageFromClient(request);
            return result.Result;
        }
    }
}
