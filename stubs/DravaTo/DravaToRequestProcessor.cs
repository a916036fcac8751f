// Stands in for the premium patient portal's (DravaTo's) web API, an outside server that can't be had here and whose
// address the tree does not give, as the request processors reach it: every request is answered as the code treats an
// unreachable portal, not sent (Failed), and logged.
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using FrameworkBO.Common.BusinessObjects;
using FrameworkBO.Server.DravaTo.Interfaces;

namespace FrameworkBO.Server.DravaTo
{
    public class DravaToRequestProcessor : IDravaToRequestProcessor
    {
        public DravaToRequestProcessor(IAppServerDbContext dbContextProvider)
        {
        }

        public SendResponse Send(IcProcessorDto icProcessorDto, string payload, bool isPriority)
        {
            new DravaToLogger().Instance().Warn(icProcessorDto == null
                ? "The portal request is not configured (no processor row); nothing was sent."
                : "The portal is not reachable (" + icProcessorDto.MessageName + ").");
            return new SendResponse { SendResult = SendResponseResultType.Failed };
        }
    }
}
