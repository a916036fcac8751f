namespace AppService.Core.Models.External
{
    public partial class ReferralExternalDto
    {
        /// <summary>Who books the referral's appointment: the patient, the office, or already scheduled.</summary>
        public global::cyviRix.Prm.BusinessObject.PatientReferralBase.BookingTimes BookingTime { get; set; }
    }
}
