/*
 * Declares the estimator partner API calls. Each is async, takes a bearer access token and returns
 * a CommandResult. There is also synchronous access to HttpClient instances and two credential
 * sets. GetEstimate adds a type string and a byte-array flag to the GetEstimateRequest that the
 * JSON, HTML and PDF calls share.
 */
using System.Threading.Tasks;
using AppService.Frameworks.Validation;
using AppService.Core.Models.PatientResponsibilityEstimator.Partner;
using cyviRix.FrameworkBO.Repositories.Models;
using System.Net.Http;

namespace FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator
{
	public interface IPatientResponsibilityEstimatorApiRepository
	{
		Task<CommandResult<PostSessionResponse>> PostSession(string accessToken, PostSessionRequest patientResponsibilityEstimatorRequest);
		Task<CommandResult<GetEstimateJsonResponse>> GetEstimateJson(string accessToken, GetEstimateRequest request);		
		Task<CommandResult<GetEstimateHtmlResponse>> GetEstimateHtml(string accessToken, GetEstimateRequest request);
		Task<CommandResult<GetEstimatePdfResponse>> GetEstimatePdf(string accessToken, GetEstimateRequest request);
		Task<CommandResult<GetEstimateResponse>> GetEstimate(string accessToken, GetEstimateRequest request, string type, bool getAsByteArray);
		HttpClient CreatePatientResponsibilityEstimatorClient();
		HttpClient GetClient();
		EmedixCredentials GetEmedixCredentials();
		EmedixPRECredentials GetEmedixPRECredentials();
	}
}
