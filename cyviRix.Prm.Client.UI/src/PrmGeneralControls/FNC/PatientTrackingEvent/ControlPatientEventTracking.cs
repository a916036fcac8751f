/*
 * Provides the edit control for a patient tracking event and a static entry point that opens it
 * for a new event. CreatePatientTrackingEvent checks access, creates the event in a new object
 * context, pre-fills patient, event type and date, wraps it in a PrmDataObject and shows it with a
 * new instance of this control in a modal FormEdit. LoadData then locks the patient field when a
 * patient is already selected.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientTrackingEvent
{
    public partial class ControlPatientEventTracking : PrmDOUserControl
    {
        public ControlPatientEventTracking() : base()
        {
            InitializeComponent();
        }

        /*
         * Check to see if the patient has already been selected. If so, disable the control for edit;
         */
        public override void LoadData()
        {
            base.LoadData();

            // The base load runs first, so this check sees the selection it set; a preset patient,
            // such as one passed to CreatePatientTrackingEvent, can then not be changed.
            if (findPatient.SelectedGuid != Guid.Empty)
                findPatient.Enabled = false;
        }

        private Guid _patientUid = Guid.Empty;

        public static void CreatePatientTrackingEvent(PrmForm owner, Guid patientUid, Guid patientTrackingEventTypeUid, DateTime eventDate)
        {
            using (PrmCursor prmCursor = new PrmCursor(owner))
            {
                // Without "ClinicalInformation" access the method returns before any object
                // context or form is created.
                if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation"))
                    return;

                // The context stays open until the dialog closes, and is disposed after that.
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    PatientTrackingEventFactory eventFactory = new PatientTrackingEventFactory(objectContext);
                    cyviRix.Prm.BusinessObject.PatientTrackingEvent evnt = eventFactory.CreateObject();

                    evnt.PatientUid = patientUid;
                    evnt.PatientTrackingEventTypeUid = patientTrackingEventTypeUid;
                    evnt.EventDate = eventDate;

                    PrmDataObject dataObject = new PrmDataObject(evnt);

                    using (ControlPatientEventTracking userControl = new ControlPatientEventTracking())
                    {
                        using (FormEdit tempForm = new FormEdit("Patient Tracking Event", dataObject, userControl))
                        {
                            tempForm.ShowDialog(owner);
                        }
                    }
                }
            }
        }
    }
}
