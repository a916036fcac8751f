/*
 * Converts a patient's insurance value into an InsuranceDto, copying account, plan member and
 * holder details and converting carrier, plan and relationship through the generic Map extension.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public static class InsuranceMapper
    {
        public static InsuranceDto Map(PatientInsuranceValue insurance)
        {
            // Any of three conditions returns null: a null value, an AccountUid equal to
            // Guid.Empty, or an AccountName that is empty or whitespace.
            if (insurance == null || insurance.AccountUid == System.Guid.Empty || string.IsNullOrWhiteSpace(insurance.AccountName))
                return null;

            return new InsuranceDto()
            {
                AccountUid = insurance.AccountUid,
                AccountName = insurance.AccountName,
                InsuranceCarrier = insurance.InsuranceCarrier.Map<InsuranceCarrierDto>(),
                InsurancePlan = insurance.InsurancePlan.Map<InsurancePlanDto>(),
                PrimaryAccountHolderFirstName = insurance.PrimaryAccountHolderFirstName,
                PrimaryAccountHolderLastName = insurance.PrimaryAccountHolderLastName,
                AccountHolderRelationship = insurance.AccountHolderRelationship.Map<RelationshipDto>(),
                PlanMemberId = insurance.PlanMemberId,
                PlanGroupId = insurance.PlanGroupId
            };
        }
    }
}
