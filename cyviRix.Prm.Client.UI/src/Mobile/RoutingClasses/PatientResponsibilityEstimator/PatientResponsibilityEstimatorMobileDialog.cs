/*
 * Launch packs the patient, appointment, visit and superbill ids into an OptionsDto and opens the
 * estimate page as a CefSharp dialog over the parent form. The page registers no bridge listeners,
 * so it sends nothing back to the host.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientResponsibilityEstimator
{
    /// <summary>
    /// The patient responsibility estimate page, shown as a dialog for the patient's appointment,
    /// visit and superbill.
    /// </summary>
    [Mobile("patient-responsibility-estimator", "Patient Responsibility Estimator")]
    public class PatientResponsibilityEstimatorMobileDialog : MobileRoutingBase<PatientResponsibilityEstimatorMobileDialog.OptionsDto>
    {
        public override string Title => "Patient Responsibility Estimate";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid PatientUid { get; set; }
            public Guid AppointmentUid { get; set; }
            public Guid VisitUid { get; set; }
            public Guid SuperbillUid { get; set; }
        }

        public static void Launch(PrmForm parentForm, Guid patientUid, Guid appointmentUid, Guid visitUid, Guid superbillUid)
        {
            var dto = new OptionsDto
            {
                PatientUid = patientUid,
                AppointmentUid = appointmentUid,
                VisitUid = visitUid,
                SuperbillUid = superbillUid
            };

            // The DTO goes in as the only element of the options array. The dialog caption here
            // differs from the page Title.
            ControlMobileBrowser.StartDialog(parentForm,
                EmbeddedBrowserEngine.CefSharp,
                "Patient Responsibility Estimator",
                new object[] { dto });
        }
    }
}
