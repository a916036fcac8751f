/*
 * Serves a patient's continuity of care document through the portal. It resolves the CDA section,
 * asks the chart utilities to build the document as HTML or XML, then audits the disclosure and
 * records usage metrics. GetCcdHtml returns HTML for viewing, GetCdaXml returns XML,
 * LogCcdDownload only audits and counts a download without building anything, and TransferCcd
 * builds the document and sends it by Direct mail or email. GetTransferCcdConfig tells the caller
 * which of those two sending routes are available. All view, download and transmit metrics go
 * through UpdateViewDownloadTransmitUsageMetric, which counts only calls made by portal users.
 */
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users;
using AppService.Core.Repositories;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Repositories.RealWorldTesting;
using AppService.Core.Services.Patients;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Web;

namespace AppService.DataAccessLayer.Patients
{

	public class PatientCompleteChartService : IPatientCompleteChartService
	{
		/// <summary>
		/// Supplies the DBContext that is passed into each GetCcdDocument call and into the Direct
		/// mail send.
		/// </summary>
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IAuditPatientRepository _auditPatientRepository;
		private readonly IPatientChartUtilities _patientChartUtilities;
		private readonly IPatientRepository _patientRepository;
		private readonly IPatientCompleteChartRepository _completeChartRepository;
		private readonly IIntegrationPartnerRepository _integrationPartnerRepository;
		private readonly ICurrentUserContext _currentUserContext;
		private readonly IRWTGenericUsageMetricRepository _rwtGenericUsageMetricRepository;

		public PatientCompleteChartService(IAppServerDbContext dbContextProvider, IAuditPatientRepository auditPatientRepository, IPatientCompleteChartRepository completeChartRepository, IPatientRepository patientRepository, IPatientChartUtilities patientChartUtilities, IIntegrationPartnerRepository integrationPartnerRepository, ICurrentUserContext currentUserContext, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository)
		{
			_dbContextProvider = dbContextProvider;
			_auditPatientRepository = auditPatientRepository;
			_completeChartRepository = completeChartRepository;
			_patientRepository = patientRepository;
			_patientChartUtilities = patientChartUtilities;
			_integrationPartnerRepository = integrationPartnerRepository;
			_currentUserContext = currentUserContext;
			_rwtGenericUsageMetricRepository = rwtGenericUsageMetricRepository;
		}
		/// <summary>
		/// Builds the HTML form of the document for the optional date range and section. On success
		/// it audits a portal view, and on failure it passes the validation result on unchanged;
		/// unlike the download paths, it writes no usage metric.
		/// </summary>
		public CommandResult<ReportResultDto> GetCcdHtml(Guid patientId, DateTime? startDate = null, DateTime? endDate = null, Guid? cdaSectionUid = null)
		{
			try
			{
				string releasedTo = "Released to patient";
				string auditDescriptionView = "viewed html";

				// A null or empty section id falls back to the CCDA section, so the .Value below
				// cannot fail; for example, Guid.Empty becomes SystemGuid.CdaSectionCcda.
				cdaSectionUid = cdaSectionUid != null && cdaSectionUid != Guid.Empty ? cdaSectionUid : SystemGuid.CdaSectionCcda;

				// The true argument asks for the HTML form; GetCdaXml makes the same call with
				// false.
				var result = _patientChartUtilities.GetCcdDocument(_dbContextProvider.DBContext, patientId, releasedTo, cdaSectionUid.Value, true, startDate, endDate);

				if (result.IsSuccess)
				{
					_auditPatientRepository.AuditPatientAccess(patientId, Guid.Empty, RecordDisclosureAuditBase.DisclosureMethods.Portal, RecordDisclosureAuditBase.DisclosureTypes.ContinuityOfCareDocument, RecordDisclosureAuditBase.IsPortals.Yes, auditDescriptionView);
					return CommandResult.Success(new ReportResultDto { PatientId = patientId, StringResult = result.Result });
				}
				else
				{
					return CommandResult.Failure<ReportResultDto>(result.ValidationResult);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Records a download without building the document: it audits the disclosure, counts a
		/// success metric and always reports success.
		/// </summary>
		public CommandResult LogCcdDownload(ReportRequestDto reportRequestDto)
		{
			string auditDescriptionDownload = "downloaded html";

			_auditPatientRepository.AuditPatientAccess(reportRequestDto.PatientId, Guid.Empty, RecordDisclosureAuditBase.DisclosureMethods.Portal, RecordDisclosureAuditBase.DisclosureTypes.ContinuityOfCareDocument, RecordDisclosureAuditBase.IsPortals.Yes, auditDescriptionDownload);

			UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Success_SubType);

			return CommandResult.Success();
		}

		/// <summary>
		/// Follows the same flow as GetCcdHtml but for XML, and here a success, a failed result and
		/// a thrown exception each write a success or failure metric before returning or
		/// rethrowing.
		/// </summary>
		public CommandResult<ReportResultDto> GetCdaXml(Guid patientId, DateTime? startDate = null, DateTime? endDate = null, Guid? cdaSectionUid = null)
		{
			try
			{
				string releasedTo = "Released to patient";
				string auditDescriptionDownloadXml = "downloaded xml";
				cdaSectionUid = cdaSectionUid != null && cdaSectionUid != Guid.Empty ? cdaSectionUid : SystemGuid.CdaSectionCcda;

				var result = _patientChartUtilities.GetCcdDocument(_dbContextProvider.DBContext, patientId, releasedTo, cdaSectionUid.Value, false, startDate, endDate);
							
				if (result.IsSuccess)
				{
					_auditPatientRepository.AuditPatientAccess(patientId, Guid.Empty, RecordDisclosureAuditBase.DisclosureMethods.Portal, RecordDisclosureAuditBase.DisclosureTypes.ContinuityOfCareDocument, RecordDisclosureAuditBase.IsPortals.Yes, auditDescriptionDownloadXml);

					UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Success_SubType);

					return CommandResult.Success(new ReportResultDto { PatientId = patientId, StringResult = result.Result });
				}
				else
				{
					UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Failure_SubType);

					return CommandResult.Failure<ReportResultDto>(result.ValidationResult);
				}
			}
			catch (Exception e)
			{
				// The failure metric is written before rethrowing, so an exception is still
				// counted as a failed transmit.
				UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Failure_SubType);

				throw e;
			}
		}
		/// <summary>
		/// Builds the document and sends it to one recipient. The addresses are trimmed first, so
		/// an address made only of spaces counts as missing.
		/// </summary>
		public CommandResult<ReportResultDto> TransferCcd(TransferReportDto transferReportDto, Guid? cdaSectionUid = null)
		{
			try
			{
				string releasedTo = "Transfer of care";
				string directMailAddressTo = transferReportDto.DirectMailAddressTo?.Trim();
				string email = transferReportDto.Email?.Trim();
				string toName = transferReportDto.ToName?.Trim();

				cdaSectionUid = cdaSectionUid != null && cdaSectionUid != Guid.Empty ? cdaSectionUid : SystemGuid.CdaSectionCcda;

				// With neither address present, the call fails before any document is built and is
				// counted as a failure.
				if (string.IsNullOrEmpty(directMailAddressTo) && string.IsNullOrEmpty(email))
				{
					UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Failure_SubType);

					return CommandResult.Failure<ReportResultDto>("Invalid to address.");
				}
				// Subject and message are HTML-encoded for both routes, so "<b>" is sent as
				// "&lt;b&gt;".
				var subjectStr = HttpUtility.HtmlEncode(transferReportDto.Subject);
				var bodyStr = HttpUtility.HtmlEncode(transferReportDto.Message);
				// Email wins when both addresses are given: with email "a@x" and a Direct address,
				// isDirectMail is false. Direct mail is used only when email is empty.
				bool isDirectMail = string.IsNullOrEmpty(email);
				// The comparison ignores case, so "html" or "Html" selects HTML, while null or any
				// other value selects the XML form.
				bool isHtml = transferReportDto.DocumentType?.ToUpper() == "HTML";
				var result = _patientChartUtilities.GetCcdDocument(_dbContextProvider.DBContext, transferReportDto.PatientId, releasedTo, cdaSectionUid.Value, isHtml, transferReportDto.StartDate, transferReportDto.EndDate);
				
				if (result.IsSuccess)
				{
					if (isDirectMail)
					{
						// Sender credentials and the transmission configuration are looked up by
						// the from address; if none are found, the transfer fails and returns
						// before any metric is written.
						var directMailConfig = _completeChartRepository.RetrieveDirectMailParams(transferReportDto.DirectMailAddressFrom);
						if (directMailConfig == null)
						{
							return CommandResult.Failure<ReportResultDto>("Direct mail users not configured");
						}

						_patientChartUtilities.SendContinuityOfCareDocumentDirectMail(_dbContextProvider.DBContext, directMailAddressTo, transferReportDto.PatientId, directMailConfig.Password, directMailConfig.Address, transferReportDto.ProviderId, subjectStr, bodyStr, directMailConfig.TransmissionConfigurationId, result.Result, isHtml);
					}
					else
					{
						_patientChartUtilities.SendContinuityOfCareDocumentEmail(email, toName, transferReportDto.DocumentType, subjectStr, bodyStr, result.Result);
						// Only the email route writes an audit entry here, naming the document
						// type and recipient address.
						string transferOfCare = $"transmitted {transferReportDto.DocumentType} to {email} from patient portal by patient";
						_auditPatientRepository.AuditPatientAccess(transferReportDto.PatientId, Guid.Empty, RecordDisclosureAuditBase.DisclosureMethods.Portal, RecordDisclosureAuditBase.DisclosureTypes.ContinuityOfCareDocument, RecordDisclosureAuditBase.IsPortals.Yes, transferOfCare, toName);

					}
					// Both routes reach this point once sending returns, and the built document is
					// also returned to the caller.
					UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Success_SubType);

					return CommandResult.Success(new ReportResultDto { PatientId = transferReportDto.PatientId, StringResult = result.Result });
				}
				else
				{
					UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Failure_SubType);

					return CommandResult.Failure<ReportResultDto>(result.ValidationResult);
				}
			}
			catch (Exception ex)
			{
				UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Failure_SubType);

				throw ex;
			}
		}

		/// <summary>
		/// Reports the available transfer routes: the patient's Direct mail address details, and
		/// whether the email integration partner is active.
		/// </summary>
		public TransferCcdConfigurationDto GetTransferCcdConfig(Guid patientId)
		{
			var result = new TransferCcdConfigurationDto();
			result.DirectMailConfig = _completeChartRepository.GetDirectMailAddressForPatient(patientId);

			var integrationPartner = _integrationPartnerRepository.Get(SystemGuid.ListIntegrationPartnerSendGridUid);
			result.EmailEnabled = integrationPartner.IsActive;
			return result;
		}

		/// <summary>
		/// Adds one to the view/download/transmit metric of the given subtype, but only for callers
		/// whose token carries the portal user or facility portal user flag; other callers and a
		/// missing current user write nothing.
		/// </summary>
		protected void UpdateViewDownloadTransmitUsageMetric(string metricSubType)
		{
			if (IsPatientPortalUser(_currentUserContext.CurrentUser) || IsFacilityPortalUser(_currentUserContext.CurrentUser))
			{
				_rwtGenericUsageMetricRepository.WriteRWTMetrics(UsageMetricConstants.RWT_View_Download_Transmit_Type, metricSubType, 1);
			}
		}
		/// <summary>
		/// HasFlag tests a single bit of the token type, so a token with several flags set still
		/// matches.
		/// </summary>
		private bool IsPatientPortalUser(CurrentUser curUser)
		{
			return curUser != null && curUser.TokenType.HasFlag(TokenType.PortalUser);
		}

		private bool IsFacilityPortalUser(CurrentUser curUser)
		{
			return curUser != null && curUser.TokenType.HasFlag(TokenType.FacilityPortalUser);
		}
	}

}
