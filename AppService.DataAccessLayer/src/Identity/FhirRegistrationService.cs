using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Services.IntegrationPartner;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Identity;
using FrameworkBO.WebServices;
using Neo.Core;

namespace AppService.DataAccessLayer.Identity
{
    /// <summary>
    /// The practice's registration with the FHIR service, step by step from the steps done before: the customer licence
    /// is read from the stored registration, then registered as the identity provider's API resource; a practice licensed
    /// for FHIR is then registered with the FHIR service. A step that fails ends the run; the next run goes on from there.
    /// </summary>
    public class FhirRegistrationService : IFhirRegistrationService
    {
        private readonly IIdentityService _identityService;
        private readonly IFhirPersonRegistrationService _fhirPersonRegistrationService;

        public FhirRegistrationService(IIdentityService identityService, IFhirPersonRegistrationService fhirPersonRegistrationService)
        {
            _identityService = identityService;
            _fhirPersonRegistrationService = fhirPersonRegistrationService;
        }

        /// <summary>The FHIR licence, as the person registration checks it.</summary>
        public bool IsLicensedForFhir() => _fhirPersonRegistrationService.IsLicensedForFhir();

        public async Task<List<RegistrationStep>> GetRegistrationSteps(ObjectContext objectContext, FhirRegistrationData data)
        {
            var steps = data?.RegistrationSteps?.ToList() ?? new List<RegistrationStep>();
            if (!steps.Contains(RegistrationStep.RetrieveCustomerLicense))
            {
                if (string.IsNullOrEmpty(RegistrationSvc.GetRegistrationInfo(objectContext).CustomerLicense))
                    return steps;
                steps.Add(RegistrationStep.RetrieveCustomerLicense);
            }
            if (!steps.Contains(RegistrationStep.RegisterCustomerLicense))
            {
                if ((await _identityService.RegisterIdentityApiResource(objectContext)).IsFailure)
                    return steps;
                steps.Add(RegistrationStep.RegisterCustomerLicense);
            }
            if (!steps.Contains(RegistrationStep.Completion) && IsLicensedForFhir())
            {
                if ((await _identityService.RegisterFhir(objectContext)).IsFailure)
                    return steps;
                steps.Add(RegistrationStep.Completion);
            }
            return steps;
        }

        /// <summary>A registration of the practice as the practice settings give it (name, main address and phone), no step done.</summary>
        public Task<FhirRegistrationData> CreateTestRegistration(ObjectContext objectContext)
        {
            var practice = PracticeSettings.GetPracticeSettings(objectContext, true);
            return Task.FromResult(new FhirRegistrationData
            {
                Type = RegistrationType.Courier,
                FacilityName = practice.Name,
                FacilityAddress = practice.MainAddress?.Address1,
                FacilityCity = practice.MainAddress == null ? null : practice.MainAddress.City + ", " + practice.MainAddress.State,
                ContactPhone = practice.MainPhone?.PhoneNumber,
                RegistrationSteps = new List<RegistrationStep>()
            });
        }
    }
}
