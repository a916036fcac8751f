// The terminology service's sessions (ICD-10 terms detected while a session is open): the address is the program's
// setting (the product parameter TerminologyApi.BaseUrl); the service itself is an outside terminology server that is
// not here and whose requests the tree does not give. Standing in for it, each call answers as the code treats an
// unreachable service: a failure naming the address, or saying that none is set.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Terminology;

namespace FrameworkBO.Server.Terminology
{
    public class TerminologyService : ITerminologyService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public TerminologyService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public Task<CommandResult<PRM_SessionResponse>> CreateSession(SessionRequest sessionRequest) => Unreachable<PRM_SessionResponse>();

        public Task<CommandResult<IEnumerable<ImoTermDto>>> GetSessionTerms(Guid sessionToken) => Unreachable<IEnumerable<ImoTermDto>>();

        public Task<CommandResult<EchoResponse>> GetEcho() => Unreachable<EchoResponse>();

        /// <summary>The service's address: the product parameter TerminologyApi.BaseUrl; null when none is set.</summary>
        public string GetBaseUrl()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("TerminologyService.GetBaseUrl"))
                return new ListProductParameterFactory(context).FindFirst("ParameterName = {0} and Inactive = 0", ListProductParameter.TerminologyApi_BaseUrl)?.StringValue;
        }

        private Task<CommandResult<T>> Unreachable<T>()
        {
            string url = GetBaseUrl();
            return Task.FromResult(CommandResult.Failure<T>(string.IsNullOrEmpty(url)
                ? "The terminology service is not reachable: no address is set (product parameter " + ListProductParameter.TerminologyApi_BaseUrl + ")."
                : "The terminology service at " + url + " is not reachable.", 503));
        }
    }
}
