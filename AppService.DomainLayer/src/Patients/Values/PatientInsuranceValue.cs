/*
 * Holds a patient's insurance details: account, primary holder and relationship, member and group
 * Ids, and carrier and plan. DemographicsRequestCommand carries one as Insurance.
 */
using System;

namespace AppService.DomainLayer.Patients.Values
{
    public class PatientInsuranceValue
    {
        public Guid AccountUid { get; set; }
        public string AccountName { get; set; }
        public string PrimaryAccountHolderFirstName { get; set; }
        public string PrimaryAccountHolderLastName { get; set; }
        public RelationshipValue AccountHolderRelationship { get; set; }
        public string PlanMemberId { get; set; }

        public string PlanGroupId { get; set; }

        public InsuranceCarrierValue InsuranceCarrier { get; set; }

        public InsurancePlanValue InsurancePlan { get; set; }
    }
}
