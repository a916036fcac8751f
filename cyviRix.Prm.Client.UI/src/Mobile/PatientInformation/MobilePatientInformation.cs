using System;

namespace cyviRix.Prm.Client.UI.Mobile.PatientInformation
{
    /// <summary>The patient information page of the patient toolbar (patient, with the appointment and visit in context).</summary>
    [Mobile("patient-information", "Patient Information")]
    public class MobilePatientInformation : MobileRoutingBase<OptionsDto>
    {
        public override string Title => "Patient Information";

        protected override void AddBridgeEventListeners()
        {
        }
    }

    public class OptionsDto
    {
        public Guid PatientUid { get; set; }
        public Guid AppointmentUid { get; set; }
        public Guid VisitUid { get; set; }
        public Guid AccountUid { get; set; }
    }
}
