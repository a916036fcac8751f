/*
 * Declares building registration steps from an ObjectContext and a FhirRegistrationData value, a
 * licence check, and async creation of test registration data.
 */
using cyviRix.FrameworkBO.Services.IntegrationPartner;
using Neo.Core;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Identity
{
	public interface IFhirRegistrationService
	{
		Task<List<RegistrationStep>> GetRegistrationSteps(ObjectContext objectContext, FhirRegistrationData data);
		bool IsLicensedForFhir();
		Task<FhirRegistrationData> CreateTestRegistration(ObjectContext objectContext);
	}
}
