/*
 * Declares the estimator workflow: gathering details, creating a session, fetching an estimate as
 * JSON, HTML or PDF, and attaching a PDF to a patient. Gathering details, attaching a supplied
 * PDF, file naming, the licence check and the credentials lookup are the synchronous members.
 */
using AppService.Core.Models.PatientResponsibilityEstimate.Service;
using AppService.Core.Models.PatientResponsibilityEstimator.Partner;
using AppService.Frameworks.Validation;
using System;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator
{
	public interface IPatientResponsibilityEstimatorService
	{
		CommandResult<GetGatherDetailsResponse> GetGatherDetails(GetGatherDetailsRequest request);
		Task<CommandResult<CreateSessionResponse>> CreateSession(CreateSessionRequest request);
		Task<CommandResult<GetEstimateJsonResponse>> GetEstimateJson(GetEstimateRequest request);
		Task<CommandResult<GetEstimateHtmlResponse>> GetEstimateHtml(GetEstimateRequest request);
		Task<CommandResult<GetEstimatePdfResponse>> GetEstimatePdf(GetEstimateRequest request);
		Task<CommandResult<AttachEstimatePdfToPatientResponse>> GetAndAttachEstimatePdfToPatient(AttachEstimatePdfToPatientRequest request);
		/// <summary>
		/// Takes the PDF bytes directly and returns the response without a CommandResult, unlike
		/// GetAndAttachEstimatePdfToPatient.
		/// </summary>
		AttachEstimatePdfToPatientResponse AttachEstimatePdfToPatient(Guid patientUid, byte[] pdf, string fileName);
		string GenerateEstimateFileName(GetEstimateJsonResponse jsonResponse);
		/// <summary>
		/// This overload takes an explicit DateTime, so a fixed time can be given for the generated
		/// name.
		/// </summary>
		string GenerateEstimateFileName(GetEstimateJsonResponse jsonResponse, DateTime useThisDateTime);
		bool IsLicenced();
		EmedixCredentials GetEmedixCredentials();
	}
}
