// The IMO problem-list (IPL) service: the request is the program's (a visit's current patient problems, the address
// from the product parameters Imo.Product.Ipl.BaseUrl or Imo.BaseUrl as the other IMO products read theirs, the
// credentials' product parameters); IMO's server is an outside terminology service that is not here and whose requests
// the tree does not give. Standing in for it, its token and categorize calls answer as the code treats an unreachable
// service: no token, and a failure naming the address (or saying that none is set).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.IMO.ImoProblem.Request;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.IMO;
using Neo.Core;

namespace FrameworkBO.Server.IMO
{
    public class ImoIplService : IImoIplService
    {
        public const string BaseUrlParameter = "Imo.Product.Ipl.BaseUrl";
        public const string SharedBaseUrlParameter = "Imo.BaseUrl";
        public const string ApiKeyParameter = "Imo.Product.Ipl.ApiKey";
        public const string ApiKeySecretParameter = "Imo.Product.Ipl.ApiKeySecret";

        public Task<CommandResult<ImoIplCategorizeDto>> IplApiCall(IPLRequestBody requestBody, string token)
        {
            var url = (requestBody as ImoIplRequestBody)?.Url?.Url;
            return Task.FromResult(CommandResult.Failure<ImoIplCategorizeDto>(string.IsNullOrEmpty(url)
                ? "The IMO problem list service is not reachable: no address is set (product parameter " + BaseUrlParameter + " or " + SharedBaseUrlParameter + ")."
                : "The IMO problem list service at " + url + " is not reachable.", 503));
        }

        public IPLRequestURL GetIPLUrl(ObjectContext objectContext)
        {
            var parameters = new ListProductParameterFactory(objectContext);
            return new ImoIplRequestUrl
            {
                Url = parameters.FindFirst("ParameterName = {0} and Inactive = 0", BaseUrlParameter)?.StringValue
                    ?? parameters.FindFirst("ParameterName = {0} and Inactive = 0", SharedBaseUrlParameter)?.StringValue
            };
        }

        /// <summary>The service's token for the credentials of the two product parameters; null: none was had.</summary>
        public string GetIPLToken(ObjectContext objectContext, string parameterUserName, string parameterSecretName)
        {
            return null;
        }

        public IPLRequestBody CreateIPLRequestBody(ObjectContext objectContext, string VisitUid, CurrentUser CurrentUser)
        {
            var visit = new VisitFactory(objectContext).FindObject(new Guid(VisitUid));
            var problems = new PatientProblemDiagnosisHistoryFactory(objectContext)
                .Find("PatientUid = {0} and IsCurrentHistoryRow = {1} and IsDelete = {2}", visit.PatientUid, true, false);
            return CreateIPLRequestBody(objectContext, visit.VisitUid, visit.PatientUid, CurrentUser, problems);
        }

        public IPLRequestBody CreateIPLRequestBody(ObjectContext objectContext, Guid visitId, Guid patientId, CurrentUser CurrentUser, IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList, RequestMode requestMode = RequestMode.Both)
        {
            return new ImoIplRequestBody
            {
                VisitId = visitId,
                PatientId = patientId,
                RequestMode = requestMode,
                Url = (ImoIplRequestUrl)GetIPLUrl(objectContext),
                Problems = ppdhList.OrderBy(p => p.DisplayOrder).Select(p => new ImoIplProblem
                {
                    Id = p.PatientProblemDiagnosisHistoryUid,
                    Name = p.Name,
                    Icd10Code = p.Code10,
                    Icd9Code = p.Code9,
                    SnomedConceptId = p.SnomedCTConceptIdNull?.ToString()
                }).ToList()
            };
        }

        /// <summary>The visit's current problems categorized and/or cleaned; an unknown visit is a failure.</summary>
        public async Task<CommandResult<ImoIplCategorizeDto>> GetIPLCategorizeAsync(ObjectContext objectContext, string visitId, RequestMode requestMode = RequestMode.Both)
        {
            if (!Guid.TryParse(visitId, out var visitUid))
                return CommandResult.Failure<ImoIplCategorizeDto>("The visit id " + visitId + " is not valid.", 400);
            var visit = new VisitFactory(objectContext).FindObject(visitUid);
            if (visit == null)
                return CommandResult.Failure<ImoIplCategorizeDto>("No visit has the id " + visitId + ".", 404);
            var problems = new PatientProblemDiagnosisHistoryFactory(objectContext)
                .Find("PatientUid = {0} and IsCurrentHistoryRow = {1} and IsDelete = {2}", visit.PatientUid, true, false);
            return await GetIPLCategorize(objectContext, visit.VisitUid, visit.PatientUid, problems, null, requestMode);
        }

        public Task<CommandResult<ImoIplCategorizeDto>> GetIPLCategorize(ObjectContext objectContext, Guid visitId, Guid patientId, IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList, CurrentUser user, RequestMode requestMode = RequestMode.Both)
        {
            var body = CreateIPLRequestBody(objectContext, visitId, patientId, user, ppdhList, requestMode);
            return IplApiCall(body, GetIPLToken(objectContext, ApiKeyParameter, ApiKeySecretParameter));
        }
    }

    /// <summary>The IPL service's address.</summary>
    public class ImoIplRequestUrl : IPLRequestURL
    {
        public string Url { get; set; }
    }

    /// <summary>A problem list to categorize or clean.</summary>
    public class ImoIplRequestBody : IPLRequestBody
    {
        public Guid VisitId { get; set; }
        public Guid PatientId { get; set; }
        public RequestMode RequestMode { get; set; }
        public ImoIplRequestUrl Url { get; set; }
        public List<ImoIplProblem> Problems { get; set; }
    }

    public class ImoIplProblem
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Icd10Code { get; set; }
        public string Icd9Code { get; set; }
        public string SnomedConceptId { get; set; }
    }
}
