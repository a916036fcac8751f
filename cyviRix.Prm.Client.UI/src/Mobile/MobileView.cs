/*
 * Maps mobile route keys to desktop windows. Each class carries a Mobile attribute with a route
 * key, a display name and a flag, and derives from MobileRoutingBase with its own options type.
 * Each overrides Start to open a modal window or message against the given parent, then returns
 * true once it closes. Every Title repeats the display text, and none registers bridge event
 * listeners.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("charge-capture", "Add Charge Capture", true)]
    public class MobileAddChargeCapture : MobileRoutingBase<MobileAddChargeCapture.OptionsDto>
    {
        public class OptionsDto
        {
            public Guid PatientId { get; set; }
            public Guid? ServiceSiteId { get; set; }
        }

        protected override bool Start(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            MessageBox.Show(parentForm, "Charge Capture page is not implemented", "Error");
            return true;
        }
        public override string Title => "Add Charge Capture";
        protected override void AddBridgeEventListeners() { }
    }

    [Mobile("add-external-patient", "Add External Patient", true)]
    public class MobileAddExternalPatient : MobileRoutingBase<MobileAddExternalPatient.OptionsDto>
    {
        public class OptionsDto
        {
            public Guid ServiceSiteId { get; set; }
        }

        protected override bool Start(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            // The using block disposes the edit form as soon as its modal dialog returns, so no
            // form instance outlives one route call.
            using (FormEdit form = new FormEdit("", Guid.Empty, new ControlHospitalRound()))
            {
                form.HelpName = "External Patient";
                // Passes no data object, only the HospitalRound type and the form's own Guid, to
                // the form built around ControlHospitalRound.
                form.LoadDataObject(null, typeof(HospitalRound), form.Guid);
                // Shown with no owner, whereas the other routes pass parentForm to their dialogs.
                form.ShowDialog();
            }

            return true;
        }
        public override string Title => "Add External Patient";
        protected override void AddBridgeEventListeners() { }
    }

    [Mobile("add-patient", "Add Patient", true)]
    public class MobileAddPatient : MobileRoutingBase<object>
    {
        protected override bool Start(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            // Hands the whole edit flow to the demographics patient editor, opened over the mobile
            // page's window.
            cyviRix.Prm.Client.UI.Demographics.ControlEditPatient.ShowDialog(parentForm);
            return true;
        }
        public override string Title => "Add Patient";
        protected override void AddBridgeEventListeners() { }
    }

    [Mobile("observation-results-detail", "ObservationResultDetail", true)]
    public class MobileObservationResultsDetail : MobileRoutingBase<MobileObservationResultsDetail.OptionsDto>
    {
        public class OptionsDto
        {
            public Guid PatientId { get; set; }
            public Guid ResultId { get; set; }
        }

        protected override bool Start(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            // The as cast yields null when the parent window is not a PrmForm, and PatientId is
            // read from the inherited Options.
            MainMenu.TrackPatientResults(parentForm as PrmForm, Options.PatientId);
            return true;
        }
        public override string Title => "Observation Results Detail";
        protected override void AddBridgeEventListeners() { }
    }
}
