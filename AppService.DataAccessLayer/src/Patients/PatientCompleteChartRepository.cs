using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Core.Extensions;
using AppService.PrmUtilities.CustomChartPrint;
using Neo.Core;
using AppService.Core.Models.PatientPortal;
using Neo.Framework;
using AppService.Core.Services.Users;
using AppService.Core.ErrorLogging;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients
{
    /// <summary>
    /// Builds a patient's full chart PDF for the patient portal and resolves Direct mail addresses
    /// and their transmission settings.
    /// </summary>
    public class PatientCompleteChartRepository : IPatientCompleteChartRepository
    {
        /// <summary>
        /// Shared note passed to every error report written from this class, so portal chart
        /// failures can be grouped.
        /// </summary>
        private const string ErrorReportNoteToSave = "Patient portal error generating patient complete chart.";
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICustomChartPrintGenerator _customChartPrintGenerator;
        private readonly IPatientRepository _patientRepository;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IErrorLoggingService _errorLoggingService;

        public PatientCompleteChartRepository(IAppServerDbContext dbContextProvider, ICustomChartPrintGenerator customChartPrintGenerator,
            IPatientRepository patientRepository, ICurrentUserContext currentUserContext, IErrorLoggingService errorLoggingService)
        {
            _dbContextProvider = dbContextProvider;
            _customChartPrintGenerator = customChartPrintGenerator;
            _patientRepository = patientRepository;
            _currentUserContext = currentUserContext;
            _errorLoggingService = errorLoggingService;
        }

        /// <summary>
        /// Failures always return the same friendly message. Details only reach the error report.
        /// </summary>
        public CommandResult<PatientCompleteChartDto> GetPatientChart(Guid patientId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientCompleteChartRepository"))
            {
                var viewCompleteChartParameter = new ListProductParameterFactory(context)
                    .FindFirst("ProductParameterUid = {0}", SystemGuid.ProductParameter_PatientPortal_ViewCompleteChart);

                // An empty patient id, a missing portal chart setting, or a setting with no
                // template id are all logged and refused before any PDF work starts.
                if(patientId == Guid.Empty || viewCompleteChartParameter == null || viewCompleteChartParameter.GuidValue == Guid.Empty)
                {
                    string errorLogMessage = "Cannot generate patient complete chart.  PatientId(" + patientId.ToString() + "), ProductParameterId(" + 
                        SystemGuid.ProductParameter_PatientPortal_ViewCompleteChart.ToString() + ")";
                    _errorLoggingService.WriteErrorReport(_dbContextProvider.DBContext, errorLogMessage, ErrorReportNoteToSave, _currentUserContext.CurrentUser.Username);

                    return CommandResult.Failure<PatientCompleteChartDto>(_errorLoggingService.GenerateFriendlyErrorMessage("patient chart"));
                }

                // The patient is not checked for null. An unknown id throws at patient.ProviderId
                // below, which the general catch handles.
                var patient = _patientRepository.Get(patientId);
                // Attributes of the disclosure record written for this release. The reason id is
                // inserted as a string into the XML.
                var additionalParamsXml = "<DisclosureReason Reason='Release to patient' Recipient='Patient' RecipientDescription='Chart requested from patient portal' " +
                    "DisclosureReasonUid='" + SystemGuid.ListDisclosureReasonReleasedToPatient.ToString().Trim() + "' />";

                try
                {
                    // The generator uses the shared DBContext and not the local context. An empty
                    // Guid stands for "no provider", and the fourth id is always empty here.
                    var patientChartBytes = _customChartPrintGenerator.GeneratePdfFromCustomNote(_dbContextProvider.DBContext, viewCompleteChartParameter.GuidValue, patientId,
                        patient.ProviderId, Guid.Empty, additionalParamsXml, _currentUserContext.CurrentUser.Username, ErrorReportNoteToSave);
                    var patientChartDetails = new PatientCompleteChartDto()
                    {
                        PatientChart = patientChartBytes,
                        PatientId = patientId
                    };
                    return CommandResult.Success(patientChartDetails);
                }
                catch (CustomChartPrintGenerationException)
                {
                    return CommandResult.Failure<PatientCompleteChartDto>(_errorLoggingService.GenerateFriendlyErrorMessage("patient chart"));
                }
                catch (Exception ex)
                {
                    _errorLoggingService.WriteErrorReport(_dbContextProvider.DBContext, ex, ErrorReportNoteToSave, _currentUserContext.CurrentUser.Username);
                    return CommandResult.Failure<PatientCompleteChartDto>(_errorLoggingService.GenerateFriendlyErrorMessage("patient chart"));
                }
            }
        }

        /// <summary>
        /// Returns null when the address is not found or has no integration partner. The partner's
        /// transmission configuration id is passed into the mapping as a parameter.
        /// </summary>
        public DirectMailConfigDto RetrieveDirectMailParams(string directMailAddress)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientCompleteChartRepository"))
            {
                var viewRecordFactory = new ViewFindDirectAddressFactory(context);
                var viewRecord = viewRecordFactory.FindFirst("DirectAddress={0}", directMailAddress);
                if (viewRecord != null && viewRecord.IntegrationPartnerUid != Guid.Empty)
                {
                    var transmissionConfigurationUid = DirectMessageIntegrationPartnerRepository.FindTransmissionConfigurationUidForIntegrationPartnerUid(
                        context, viewRecord.IntegrationPartnerUid);
                    return viewRecord.Map<DirectMailConfigDto>(transmissionConfigurationUid.Param());
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the DirectMail address for the assigned provider. 
        /// If the passed in ProviderId is empty, or the passed in ProviderId doesn't have a DirectMail address, null is returned.
        /// Use in conjunction with GetDirectMailAddressForPatient() which is a failover method in cases where the provider doesn't have a valid DirectMail address.
        /// </summary>
        /// <param name="providerId">The provider's Id</param>
        /// <returns>DirectMailUserDto. null is returned if a valid DirectMail address is not found for the provider</returns>
        public DirectMailUserDto GetDirectMailAddressForProvider(Guid providerId)
        {
            if (providerId == Guid.Empty)
            {
                return null;
            }

            // The view may return null for a provider with no address. The result then depends on
            // how Map handles a null source.
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientCompleteChartRepository"))
            {
                var toViewAddress = DirectAddressToRepository.FindToAddressForProvider(context, providerId);
                return toViewAddress.Map<DirectMailUserDto>();
            }
        }

        /// <summary>
        /// Returns the DirectMail address for either the Patient, or the Patient's Provider. 
        /// The assigned provider will get priority. If the patient provider does not have a valid DirectMail address, the PatientServiceSite will be used.
        /// This method uses different queries and filters to find the first valid DirectMail address.
        /// </summary>
        /// <param name="patientUid">The Patient's Id</param>
        /// <returns>DirectMailUserDto for either the Patient or the patient's Provider. An empty DirectMailUserDto or null is returned if a valid DirectMail address is not found</returns>
        public DirectMailUserDto GetDirectMailAddressForPatient(Guid patientUid)
        {
            // Starts as an empty DTO, so an unknown patient, or one with neither provider nor
            // site, returns an empty object and not null.
            DirectMailUserDto directMailAddress = new DirectMailUserDto();

            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientCompleteChartRepository"))
            {
                var patient = new PatientFactory(context).FindObject(patientUid);

                if (patient != null && (patient.ProviderUid != Guid.Empty))
                {
                    // The provider's address takes priority. The service site is tried only when
                    // this yields a null DTO or a blank address.
                    var viewFindDirectAddress = DirectAddressToRepository.FindToAddressForProvider(context, patient.ProviderUid);

                    directMailAddress = viewFindDirectAddress.Map<DirectMailUserDto>();
                }

                //use the service site direct mail address if the provider was not sent or does not have a direct email address, or just use the service site direct email address
                if(string.IsNullOrEmpty(directMailAddress?.DirectMailAddress) && patient != null && patient.ServiceSiteUid != Guid.Empty)
                {
                    var viewFindDirectAddress = DirectAddressToRepository.FindToAddressForServiceSite(context, patient.ServiceSiteUid);
                    directMailAddress = viewFindDirectAddress.Map<DirectMailUserDto>();
                }
            }

            return directMailAddress;
        }

    }
}
