/*
 * Builds a patient's insurance value from an account insurance record, its account and an already
 * resolved carrier. It also maps a person's insurance plan to its id and name, and the nested plan
 * and relationship conversions go through the generic Map extension.
 */
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients.Values
{
    public class PatientInsuranceValueMapper :
        ITypeMapper<AccountInsurance, Account, InsuranceCarrierValue, PatientInsuranceValue>,
        ITypeMapper<PersonInsurancePlan, InsurancePlanValue>
    {
        public PatientInsuranceValue Map(AccountInsurance source, Account account, InsuranceCarrierValue insuranceCarrierValue)
        {
            // The insurance record and the account are both required. The carrier may be null and
            // is passed through unchanged.
            if (source == null || account == null)
            {
                return null;
            }

            // Plan fields use null-conditional access, so a missing plan leaves them null. When
            // the plan has no person, the holder's first name falls back to the corporation name
            // and the last name stays null.
            return new PatientInsuranceValue
            {
                InsurancePlan = source.PersonInsurancePlan.Map<InsurancePlanValue>(),
                AccountHolderRelationship = source.Relationship.Map<RelationshipValue>(),
                AccountName = account.Name,
                AccountUid = account.AccountUid,
                InsuranceCarrier = insuranceCarrierValue,
                PlanGroupId = source.PersonInsurancePlan?.PlanGroupID,
                PlanMemberId = source.PersonInsurancePlan?.PlanMemberID,
                PrimaryAccountHolderFirstName = source.PersonInsurancePlan?.Person != null ? source.PersonInsurancePlan.Person.FirstName : source.PersonInsurancePlan?.Corporation?.Name,
                PrimaryAccountHolderLastName = source.PersonInsurancePlan?.Person?.LastName
            };
        }

        public InsurancePlanValue Map(PersonInsurancePlan source)
        {
            if (source == null)
            {
                return null;
            }

            return new InsurancePlanValue
            {
                Id = source.InsurancePlanUid,
                Name = source.InsurancePlanName
            };
        }
    }

}
