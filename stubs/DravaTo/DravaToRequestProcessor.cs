// Stands in for the premium patient portal's (DravaTo's) web API, an outside server that can't be had here, as the
// request processors reach it: the address is the product parameter "DravaTo.BaseURL" and the processor row's web API
// directory; every request is answered as the code treats an unreachable portal, not sent (Failed), and logged.
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.ProductParameters;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using FrameworkBO.Common.BusinessObjects;
using FrameworkBO.Server.DravaTo.Interfaces;
using Neo.Core;

namespace FrameworkBO.Server.DravaTo
{
    public class DravaToRequestProcessor : IDravaToRequestProcessor
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public DravaToRequestProcessor(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public SendResponse Send(IcProcessorDto icProcessorDto, string payload, bool isPriority)
        {
            string baseUrl;
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToRequestProcessor)))
                baseUrl = ProductParameterUtility.ReadByName2(context, "DravaTo.BaseURL")?.StringValue;
            new DravaToLogger().Instance().Warn(icProcessorDto == null
                ? "The portal request is not configured (no processor row); nothing was sent."
                : string.IsNullOrEmpty(baseUrl)
                    ? "The portal is not reachable (" + icProcessorDto.MessageName + "): no address is set (product parameter DravaTo.BaseURL)."
                    : "The portal at " + baseUrl + icProcessorDto.WebApiDirectory + " is not reachable (" + icProcessorDto.MessageName + ").");
            return new SendResponse { SendResult = SendResponseResultType.Failed };
        }
    }
}
