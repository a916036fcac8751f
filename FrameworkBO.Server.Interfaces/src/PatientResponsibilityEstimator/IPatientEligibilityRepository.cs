/*
 * Declares creating, reading, renewing and waiting for eligibility for a person insurance plan and
 * provider pair. Each Validate method returns the business object it checks and takes the
 * PatientEligibilityDto by ref, so it can replace the caller's DTO. Both reads default
 * maxEligibilityDays to 3.
 */
using AppService.Core.Models.PatientResponsibilityEstimate;
using Neo.Core;
using System;

namespace FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator
{
	public interface IPatientEligibilityRepository
	{
		cyviRix.Prm.BusinessObject.EligibilityRequest CreateRequest(ObjectContext oc, Guid PersonInsurancePlanUid, Guid providerUid);
		PatientEligibilityDto GetCurrentEligibility(Guid personInsurancePlanUid, Guid providerUid, int maxEligibilityDays = 3);
		PatientEligibilityDto GetEligibility(Guid personInsurancePlanUid, Guid providerUid, int maxEligibilityDays = 3);
		/// <summary>
		/// Both limits are passed by ref, so the values come back through the caller's own
		/// variables instead of a return value.
		/// </summary>
		void GetEligibilityWaitTime(ref int maxLoopCount, ref int maxPauseSeconds);
		PatientEligibilityDto RenewEligibility(Guid personInsurancePlanUid, Guid providerUid);
		cyviRix.Prm.BusinessObject.JobSchedule ValidateJobSchedule(ObjectContext oc, ref PatientEligibilityDto preDto);
		cyviRix.Prm.BusinessObject.PersonInsurancePlan ValidatePersonInsurancePlan(ObjectContext oc, Guid personInsurancePlanUid, ref PatientEligibilityDto preDto);
		cyviRix.Prm.BusinessObject.Provider ValidateProvider(ObjectContext oc, Guid providerUid, ref PatientEligibilityDto preDto);
		void WaitForEligibilityRenewal(ref PatientEligibilityDto preDto);
	}
}
