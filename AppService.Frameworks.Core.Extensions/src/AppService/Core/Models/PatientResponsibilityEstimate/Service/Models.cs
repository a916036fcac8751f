using System;
using System.Collections.Generic;

namespace AppService.Core.Models.PatientResponsibilityEstimate.Service
{
    /// <summary>Fetch the session's estimate PDF and attach it to the patient.</summary>
    public partial class AttachEstimatePdfToPatientRequest
    {
        public Guid PatientUid { get; set; }
        public string SessionToken { get; set; }
    }

    public partial class AttachEstimatePdfToPatientResponse
    {
        public Guid AttachmentUid { get; set; }
        public Guid AttachmentGroupUid { get; set; }
        public string FileName { get; set; }
    }

    public partial class CreateSessionRequest
    {
        public Guid PatientUid { get; set; }
        public Guid AppointmentUid { get; set; }
    }

    public partial class CreateSessionResponse
    {
        public string SessionToken { get; set; }
    }

    /// <summary>The patient, and the appointment when one is given (else today with no provider).</summary>
    public partial class GetGatherDetailsRequest
    {
        public Guid PatientUid { get; set; }
        public Guid AppointmentUid { get; set; }
    }

    /// <summary>What an estimate is made from: the patient, the appointment and the insurance in force on its date.</summary>
    public partial class GetGatherDetailsResponse
    {
        public Guid PatientUid { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? Birthdate { get; set; }
        public Guid AppointmentUid { get; set; }
        public DateTime ServiceDate { get; set; }
        public Guid ProviderUid { get; set; }
        public string ProviderName { get; set; }
        public List<Insurance> Insurances { get; set; } = new List<Insurance>();

        /// <summary>One of the patient's plans in order of payment, with the eligibility last recorded on it.</summary>
        public class Insurance
        {
            public Guid PersonInsurancePlanUid { get; set; }
            public string InsurancePlanName { get; set; }
            public string PlanMemberID { get; set; }
            public string PlanGroupID { get; set; }
            public DateTime? EligibilityVerificationDateTime { get; set; }
            public decimal? CopayPrimary { get; set; }
            public decimal? InNetworkCoinsurance { get; set; }
            public decimal? InNetworkDeductible { get; set; }
            public decimal? InNetworkRemaining { get; set; }
        }
    }
}
