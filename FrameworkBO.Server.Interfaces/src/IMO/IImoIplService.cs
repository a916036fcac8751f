/*
 * Declares the client for the IMO IPL categorize call: resolving its URL and token, building
 * request bodies from a visit, and sending them. RequestMode selects categorizing, cleaning or
 * both, and every member that takes it defaults to Both.
 */
using AppService.Frameworks.Validation;
using AppService.Core.Models.Users;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Models.IMO.ImoProblem.Request;
using System.Threading.Tasks;
using System;

namespace FrameworkBO.Server.Interfaces.IMO
{
    /// <summary>
    /// The three modes are Categorize, Clean and Both.
    /// </summary>
    public enum RequestMode
    {
        Categorize,
        Clean,
        Both
    }
    public interface IImoIplService
    {
        /// <summary>
        /// This is the raw call; it needs a prepared body and a token string such as the one
        /// GetIPLToken returns.
        /// </summary>
        Task<CommandResult<ImoIplCategorizeDto>> IplApiCall(IPLRequestBody requestBody, string token);
        IPLRequestURL GetIPLUrl(ObjectContext objectContext);
        /// <summary>
        /// Takes the user and secret parameter names rather than values.
        /// </summary>
        string GetIPLToken(ObjectContext objectContext, string parameterUserName, string parameterSecretName);
        /// <summary>
        /// This overload takes the visit id as a string. The next one takes Guids plus a prepared
        /// problem diagnosis history list.
        /// </summary>
        IPLRequestBody CreateIPLRequestBody(ObjectContext objectContext, string VisitUid, CurrentUser CurrentUser);
        IPLRequestBody CreateIPLRequestBody(ObjectContext objectContext, Guid visitId, Guid patientId, CurrentUser CurrentUser, IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList, RequestMode requestMode = RequestMode.Both);
        /// <summary>
        /// Keyed by a string visit id, like the first request body overload. GetIPLCategorize
        /// instead takes Guids, the history list and the user.
        /// </summary>
        Task<CommandResult<ImoIplCategorizeDto>> GetIPLCategorizeAsync(ObjectContext objectContext, string visitId, RequestMode requestMode = RequestMode.Both);

        Task<CommandResult<ImoIplCategorizeDto>> GetIPLCategorize(ObjectContext objectContext, Guid visitId, Guid patientId, IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList, CurrentUser user, RequestMode requestMode = RequestMode.Both);
    }
}
