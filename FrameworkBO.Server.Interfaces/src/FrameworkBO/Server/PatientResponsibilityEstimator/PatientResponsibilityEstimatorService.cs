/*
 * Reads a patient, an optional appointment of theirs, the provider and the insurance plans in
 * force on the service date, then hands those details to the partner repository to open an
 * estimate session. Later, with that session's token, it fetches the estimate's JSON to build a
 * file name and the estimate's PDF, and files the PDF under the patient. Every partner call goes
 * through CallPartner, which supplies the API key and turns a configuration error into a failed
 * result. Each method that reads or writes data opens its own default object context and disposes
 * it before returning, so no context is shared across calls.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.PatientResponsibilityEstimate.Service;
using AppService.Core.Models.PatientResponsibilityEstimator.Partner;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Services.Attachments;
using cyviRix.FrameworkBO.Services.Attachments.Interfaces;
using cyviRix.FrameworkBO.Services.License;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator;
using Neo.Core;

namespace FrameworkBO.Server.PatientResponsibilityEstimator
{
    /// <summary>
    /// Patient responsibility estimates (PRE) through the Emedix estimate service: the details an estimate is made
    /// from (patient, appointment, the insurance in force on its date), the partner's session and estimate, and the
    /// estimate PDF filed as a generated document of the patient. The practice has it when its customer licence
    /// holds the PRE asset.
    /// </summary>
    public class PatientResponsibilityEstimatorService : IPatientResponsibilityEstimatorService
    {
        /// <summary>
        /// The asset code counted in the customer's licence assets; one or more matching rows is
        /// enough for IsLicenced to return true.
        /// </summary>
        private const string LicenseAsset = "PRE";

        private readonly IObjectContextCreator _objectContextCreator;
        private readonly IPatientResponsibilityEstimatorApiRepository _apiRepository;
        private readonly IAttachmentCreationService _attachmentCreationService;

        public PatientResponsibilityEstimatorService(IObjectContextCreator objectContextCreator,
            IPatientResponsibilityEstimatorApiRepository apiRepository, IAttachmentCreationService attachmentCreationService)
        {
            _objectContextCreator = objectContextCreator;
            _apiRepository = apiRepository;
            _attachmentCreationService = attachmentCreationService;
        }

        /// <summary>
        /// The context is named after the class and the calling method, for example
        /// "PatientResponsibilityEstimatorService.IsLicenced", and the caller disposes it.
        /// </summary>
        private ObjectContext OpenContext(string caller)
        {
            return _objectContextCreator.GetDefaultObjectContext(nameof(PatientResponsibilityEstimatorService) + "." + caller);
        }

        public bool IsLicenced()
        {
            using (ObjectContext context = OpenContext(nameof(IsLicenced)))
            {
                return CustomerLicenseAssets.Count(context, LicenseAsset) > 0;
            }
        }

        public EmedixCredentials GetEmedixCredentials()
        {
            return _apiRepository.GetEmedixCredentials();
        }

        public CommandResult<GetGatherDetailsResponse> GetGatherDetails(GetGatherDetailsRequest request)
        {
            using (ObjectContext context = OpenContext(nameof(GetGatherDetails)))
            {
                Patient patient = new PatientFactory(context).FindObject(request.PatientUid);
                if (patient == null)
                    return CommandResult.Failure<GetGatherDetailsResponse>("The patient was not found.");
                Appointment appointment = null;
                // Guid.Empty means no appointment was given, and the details then fall back to
                // today and no provider.
                if (request.AppointmentUid != Guid.Empty)
                {
                    appointment = new AppointmentFactory(context).FindObject(request.AppointmentUid);
                    // The appointment's PatientUid is compared with the patient's PersonUid, so an
                    // appointment of another patient fails the same way as one that does not
                    // exist.
                    if (appointment == null || appointment.PatientUid != patient.PersonUid)
                        return CommandResult.Failure<GetGatherDetailsResponse>("The appointment is not one of the patient's.");
                }

                Person person = new PersonFactory(context).FindObject(patient.PersonUid);
                var details = new GetGatherDetailsResponse
                {
                    PatientUid = patient.PersonUid,
                    FirstName = person.FirstName,
                    LastName = person.LastName,
                    Birthdate = person.Birthdate.AsNullable(),
                    AppointmentUid = request.AppointmentUid,
                    ServiceDate = appointment?.StartDateTime.Date ?? DateTime.Today,
                    ProviderUid = appointment?.ProviderUid ?? Guid.Empty
                };
                // The provider's name is looked up only when the appointment named a provider, and
                // stays null if that person is not found.
                if (details.ProviderUid != Guid.Empty)
                    details.ProviderName = new PersonFactory(context).FindObject(details.ProviderUid)?.Name;

                // The insurance of the appointment's account (else the patient's main account) in force on the date.
                Account account = appointment != null && appointment.AccountUid != Guid.Empty
                    ? new AccountFactory(context).FindObject(appointment.AccountUid)
                    : new AccountFactory(context).FindFirst("PersonUid = {0} AND IsMain = {1}", patient.PersonUid, true);
                // With no account or no period covering the service date, no insurances are added
                // and the details still succeed.
                AccountPeriod period = account?.GetAccountPeriod(details.ServiceDate);
                if (period != null)
                {
                    // Plans are listed lowest DisplayOrder first, one entry per account insurance
                    // of the period.
                    foreach (AccountInsurance accountInsurance in period.AccountInsuranceAccountPeriod.OrderBy(x => x.DisplayOrder))
                    {
                        PersonInsurancePlan plan = accountInsurance.PersonInsurancePlan;
                        details.Insurances.Add(new GetGatherDetailsResponse.Insurance
                        {
                            PersonInsurancePlanUid = plan.PersonInsurancePlanUid,
                            InsurancePlanName = plan.InsurancePlan?.Name,
                            PlanMemberID = plan.PlanMemberID,
                            PlanGroupID = plan.PlanGroupID,
                            EligibilityVerificationDateTime = plan.EligibilityVerificationDateTimeNull,
                            CopayPrimary = plan.CopayPrimaryNull,
                            InNetworkCoinsurance = plan.InNetworkCoinsuranceNull,
                            InNetworkDeductible = plan.InNetworkDeductibleNull,
                            InNetworkRemaining = plan.InNetworkRemainingNull
                        });
                    }
                }
                return CommandResult.Success(details);
            }
        }

        /// <summary>Opens the partner's estimate session on the gathered details.</summary>
        public async Task<CommandResult<CreateSessionResponse>> CreateSession(CreateSessionRequest request)
        {
            // Validation is reused from GetGatherDetails, so an unknown patient or a foreign
            // appointment fails here before any partner call is made.
            CommandResult<GetGatherDetailsResponse> details = GetGatherDetails(new GetGatherDetailsRequest { PatientUid = request.PatientUid, AppointmentUid = request.AppointmentUid });
            if (details.ConvertIfFailure(out CommandResult<CreateSessionResponse> failure))
                return failure;
            // Two credential reads are involved: the customer id comes from GetEmedixCredentials,
            // while the token CallPartner passes in comes from the PRE credentials.
            CommandResult<PostSessionResponse> posted = await CallPartner(token => _apiRepository.PostSession(token,
                new PostSessionRequest { CustomerId = _apiRepository.GetEmedixCredentials().CustomerId, Details = details.Result }));
            // Only the session token of a successful post is carried over into the response.
            return posted.Convert(x => new CreateSessionResponse { SessionToken = x.SessionToken });
        }

        /// <summary>A call to the partner with the practice's access token; a missing setting is reported as its failure.</summary>
        private async Task<CommandResult<T>> CallPartner<T>(Func<string, Task<CommandResult<T>>> call)
        {
            // The API key is read before the call starts, so a missing setting is caught here as
            // well. Only ConfigurationErrorsException is turned into a failure, and any other
            // exception reaches the caller.
            try
            {
                return await call(_apiRepository.GetEmedixPRECredentials().ApiKey);
            }
            catch (ConfigurationErrorsException ex)
            {
                return CommandResult.Failure<T>(ex.Message);
            }
        }

        /// <summary>
        /// The JSON, HTML and PDF getters differ only in the repository method they call, and all
        /// three take the session token in the request.
        /// </summary>
        public Task<CommandResult<GetEstimateJsonResponse>> GetEstimateJson(GetEstimateRequest request)
        {
            return CallPartner(token => _apiRepository.GetEstimateJson(token, request));
        }

        public Task<CommandResult<GetEstimateHtmlResponse>> GetEstimateHtml(GetEstimateRequest request)
        {
            return CallPartner(token => _apiRepository.GetEstimateHtml(token, request));
        }

        public Task<CommandResult<GetEstimatePdfResponse>> GetEstimatePdf(GetEstimateRequest request)
        {
            return CallPartner(token => _apiRepository.GetEstimatePdf(token, request));
        }

        public async Task<CommandResult<AttachEstimatePdfToPatientResponse>> GetAndAttachEstimatePdfToPatient(AttachEstimatePdfToPatientRequest request)
        {
            // Both fetches use the same session token. JSON comes first because the file name is
            // built from its patient names and estimate id, and a failure of either stops before
            // anything is filed.
            var estimate = new GetEstimateRequest { SessionToken = request.SessionToken };
            CommandResult<GetEstimateJsonResponse> json = await GetEstimateJson(estimate);
            if (json.ConvertIfFailure(out CommandResult<AttachEstimatePdfToPatientResponse> failure))
                return failure;
            CommandResult<GetEstimatePdfResponse> pdf = await GetEstimatePdf(estimate);
            if (pdf.ConvertIfFailure(out failure))
                return failure;
            // The file name is stamped with the local clock at this moment, through the
            // single-argument overload.
            return CommandResult.Success(AttachEstimatePdfToPatient(request.PatientUid, pdf.Result.Pdf, GenerateEstimateFileName(json.Result)));
        }

        /// <summary>Files the PDF in a generated-document group of its own, linked to the patient; saved.</summary>
        public AttachEstimatePdfToPatientResponse AttachEstimatePdfToPatient(Guid patientUid, byte[] pdf, string fileName)
        {
            using (ObjectContext context = OpenContext(nameof(AttachEstimatePdfToPatient)))
            {
                // The group is titled with the file name without its extension and is linked to
                // the patient.
                var group = AttachmentGroupCreationData.CreateAttachmentGroupCreationData(SystemGuid.AttachmentTypeGeneratedDocument,
                    System.IO.Path.GetFileNameWithoutExtension(fileName), patientUid, Guid.Empty, null);
                group.AttachmentsToCreateList.Add(AttachmentCreationData.CreateAttachmentCreationData(SystemGuid.AttachmentTypeGeneratedDocument, ".pdf", fileName, pdf));
                // Creation runs inside this method's own context, and the uids returned come from
                // the created attachment.
                Attachment attachment = _attachmentCreationService.CreateAttachment(context, group);
                return new AttachEstimatePdfToPatientResponse
                {
                    AttachmentUid = attachment.AttachmentUid,
                    AttachmentGroupUid = attachment.AttachmentGroupUid,
                    FileName = fileName
                };
            }
        }

        public string GenerateEstimateFileName(GetEstimateJsonResponse jsonResponse)
        {
            // The local clock is used. The two-argument overload takes the time instead, which
            // gives a fixed name for a fixed time.
            return GenerateEstimateFileName(jsonResponse, DateTime.Now);
        }

        /// <summary>PatientResponsibilityEstimate_[last]_[first]_[estimate id]_yyyyMMddHHmmss.pdf, parts the estimate lacks left out.</summary>
        public string GenerateEstimateFileName(GetEstimateJsonResponse jsonResponse, DateTime useThisDateTime)
        {
            // Null or blank parts are dropped and the rest are trimmed before joining with
            // underscores. A null response, for example, leaves only the prefix and the 14-digit
            // stamp, giving "PatientResponsibilityEstimate_" plus the stamp plus ".pdf".
            string name = string.Join("_", new[] { "PatientResponsibilityEstimate", jsonResponse?.PatientLastName, jsonResponse?.PatientFirstName, jsonResponse?.EstimateId, useThisDateTime.ToString("yyyyMMddHHmmss") }
                .Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()));
            // Each character the platform forbids in file names becomes an underscore, so an
            // estimate id of "A/1" ends up as "A_1". The ".pdf" extension is added after this
            // replacement.
            return new string(name.Select(c => System.IO.Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray()) + ".pdf";
        }
    }
}
