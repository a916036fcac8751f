using System;
using System.Linq;
using AppService.Core.Models.Eligibility;
using AppService.Core.Services.Eligibility;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Eligibility
{
    /// <summary>
    /// The patient's eligibility as the program holds it: the eligibility requests (EligibilityRequest) whose answer
    /// has come back (they carry an eligibility status).
    /// </summary>
    public class EligibilityService : IEligibilityService
    {
        /// <summary>
        /// The newest answered request of the patient (of the insurance plan, when one is named) for a date of service on
        /// or before the one asked (today when none); a failure when there is none.
        /// </summary>
        public CommandResult<GetEligibilityResponseDTO> GetEligibility(ObjectContext objectContext, GetEligibilityDTO getEligibilityDTO)
        {
            var dateOfService = (getEligibilityDTO.DateOfService ?? DateTime.Today).Date;
            var request = new EligibilityRequestFactory(objectContext).Find("PatientUid = {0}", getEligibilityDTO.PatientId)
                .Where(r => getEligibilityDTO.PersonInsurancePlanId == null || r.PersonInsurancePlanUid == getEligibilityDTO.PersonInsurancePlanId)
                .Where(r => r.EligibilityStatus != null && r.DateOfService.DateTime.Date <= dateOfService)
                .OrderByDescending(r => r.RequestDateTime)
                .FirstOrDefault();
            if (request == null)
                return CommandResult.Failure<GetEligibilityResponseDTO>("No eligibility is on file for the patient by " + dateOfService.ToShortDateString() + ".", 404);

            return CommandResult.Success(new GetEligibilityResponseDTO
            {
                EligibilityRequestId = request.EligibilityRequestUid,
                PersonInsurancePlanId = request.PersonInsurancePlanUid,
                RequestDateTime = request.RequestDateTime,
                DateOfService = request.DateOfService.AsNullable(),
                Status = request.EligibilityStatus.Name,
                ActiveCoverage = request.EligibilityStatus.ActiveCoverageNull,
                EffectiveDate = request.EligibilityEffectiveDate.AsNullable(),
                ExpirationDate = request.EligibilityExpirationDate.AsNullable(),
                CopayPrimary = request.CopayPrimaryNull,
                CopaySpecialist = request.CopaySpecialistNull,
                CopayOther = request.CopayOtherNull,
                InNetworkCoinsurance = request.InNetworkCoinsuranceNull,
                InNetworkDeductible = request.InNetworkDeductibleNull,
                InNetworkRemaining = request.InNetworkRemainingNull,
                InNetworkMet = request.InNetworkMetNull,
                OutNetworkCoinsurance = request.OutNetworkCoinsuranceNull,
                OutNetworkDeductible = request.OutNetworkDeductibleNull,
                OutNetworkRemaining = request.OutNetworkRemainingNull,
                OutNetworkMet = request.OutNetworkMetNull,
                Notes = request.EligibilityNotes
            });
        }
    }
}
