using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;

namespace FrameworkBO.Server.Interfaces.Terminology
{
    /// <summary>
    /// Works with terminology service sessions. CreateSession supplies the token that
    /// GetSessionTerms needs, so CreateSession has to be called first. GetEcho only checks that the
    /// service is alive.
    /// </summary>
    public interface ITerminologyService
    {
        /// <summary>
        /// Requests the Terminology Service to create a session for ICD-10 Terminology.
        /// </summary>
        /// <param name="sessionRequest">The request to open a Termionology Service Session.</param>
        /// <returns>Session details providing the client with a session token and patient ID to use in subsequent Web API calls.</returns>
        Task<CommandResult<PRM_SessionResponse>> CreateSession(SessionRequest sessionRequest);

        /// <summary>
        /// Requests the list of terms with related properties (ICD-10 codes, descriptions, etc) detected by the Terminology Service while 
        /// a session is open.
        /// </summary>
        Task<CommandResult<IEnumerable<ImoTermDto>>> GetSessionTerms(Guid sessionToken);

        /// <summary>
        /// Calls the "echo" endpoint for the Terminology webservice. Returns echo response containing the endpoint and current time to demonstrate
        /// that the service is alive.
        /// </summary>
        Task<CommandResult<EchoResponse>> GetEcho();
    }
}
