/*
 * Lays out its three child controls in code, with no designer file. LoadData fills the case picker
 * from the bound Appointment while the loading flag is set, so the picker's own SelectionChanged
 * is not taken for a user choice. Later choices by the user refresh the referral text, set
 * Modified and raise CaseChanged. CaseExpired reads the picker's current selection rather than the
 * appointment's stored case, so it reflects a choice that has not been saved yet.
 */
using System;
using System.Drawing;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    /// <summary>
    /// The patient case of the appointment being edited, chosen among the patient's cases, with
    /// the case's referring provider and authorization shown under it. Choosing a case raises
    /// CaseChanged; the appointment control stores the case.
    /// </summary>
    public class ControlPatientCaseReferral : PrmDOUserControl
    {
        private readonly PrmLabel labelCase;
        private readonly FindTextControl findPatientCase;
        private readonly PrmLabel labelReferral;
        /// <summary>
        /// True only inside LoadData's try block; FindPatientCase_SelectionChanged returns at once
        /// while it is set.
        /// </summary>
        private bool loading;

        public event EventHandler<PatientCaseSelection> CaseChanged;

        public ControlPatientCaseReferral()
        {
            labelCase = new PrmLabel { Text = "Patient Case", Location = new Point(2, 4), AutoSize = true };
            // AutoUseParentDataObject is off, so the picker gets its patient context and selected
            // key explicitly in LoadData.
            findPatientCase = new FindTextControl
            {
                Name = "_findPatientCase",
                FindTableName = "PatientCase",
                NameColumnName = "PatientCase.Name",
                AutoUseParentDataObject = false,
                Label = labelCase,
                Location = new Point(80, 0),
                Size = new Size(180, 22),
                TabIndex = 0
            };
            // Subscribed in the constructor, so the handler is already in place during LoadData;
            // the loading flag is what keeps it quiet there.
            findPatientCase.SelectionChanged += FindPatientCase_SelectionChanged;
            labelReferral = new PrmLabel { Location = new Point(2, 28), Size = new Size(258, 58) };
            Controls.Add(labelCase);
            Controls.Add(findPatientCase);
            Controls.Add(labelReferral);
            Size = new Size(263, 89);
        }

        /// <summary>
        /// Null when there is no DataObject or its GO is not an Appointment; every caller below
        /// checks for null.
        /// </summary>
        private Appointment Appointment
        {
            get { return DataObject == null ? null : DataObject.GO as Appointment; }
        }

        /// <summary>
        /// Offers the cases of the appointment's patient and shows the appointment's case.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            Appointment appointment = Appointment;
            loading = true;
            try
            {
                // The PatientUid entry is the only context the picker gets; with no appointment it
                // is Guid.Empty.
                findPatientCase.ControlContext.Add("PatientUid", appointment != null ? appointment.PatientUid : Guid.Empty);
                if (appointment != null && appointment.PatientCaseUid != Guid.Empty)
                    findPatientCase.LoadData(appointment.PatientCaseUid);
                else
                    findPatientCase.Clear();
            }
            finally
            {
                // Reset in finally so that a throwing picker load does not leave every later
                // selection ignored.
                loading = false;
            }
            // On load the referral comes from the appointment's stored PatientCase; after a user
            // choice it comes from SelectedCase instead.
            ShowReferral(appointment != null && appointment.PatientCaseUid != Guid.Empty ? appointment.PatientCase : null);
        }

        /// <summary>
        /// True when the selected case cannot cover an appointment on the date: its authorization
        /// expires before it (checkAuthorizationExpiration) or the case ends before it
        /// (checkCaseEndDate). No case or no date is never expired.
        /// </summary>
        public bool CaseExpired(DateTime? appointmentDate, bool checkAuthorizationExpiration, bool checkCaseEndDate)
        {
            PatientCase patientCase = SelectedCase();
            if (patientCase == null || !appointmentDate.HasValue)
                return false;

            // Only dates are compared, and the tests are strictly "less than", so an authorization
            // or case ending on the appointment's own day still covers it.
            DateTime date = appointmentDate.Value.Date;
            if (checkAuthorizationExpiration && patientCase.AuthorizationExpirationDate.HasValue
                && patientCase.AuthorizationExpirationDate.DateTime.Date < date)
                return true;
            if (checkCaseEndDate && patientCase.EndDate.HasValue && patientCase.EndDate.DateTime.Date < date)
                return true;
            return false;
        }

        private PatientCase SelectedCase()
        {
            Appointment appointment = Appointment;
            if (appointment == null || findPatientCase.SelectedGuid == Guid.Empty)
                return null;
            // Looked up fresh in the appointment's context on each call; the result is whatever
            // the factory returns for the selected key.
            return new PatientCaseFactory(appointment.Context).FindObject(findPatientCase.SelectedGuid);
        }

        private void FindPatientCase_SelectionChanged(object sender, EventArgs e)
        {
            if (loading)
                return;

            ShowReferral(SelectedCase());
            Modified = true;
            // Only the key is passed on; it is Guid.Empty when the selection was cleared.
            CaseChanged?.Invoke(this, new PatientCaseSelection { CaseUid = findPatientCase.SelectedGuid });
        }

        private void ShowReferral(PatientCase patientCase)
        {
            if (patientCase == null)
            {
                labelReferral.Text = string.Empty;
                return;
            }

            // Builds up to three lines. Each part is added only when its value is present, so a
            // case with none of them shows an empty label.
            string text = patientCase.ReferredByProvider != null ? "Referred by: " + patientCase.ReferredByProvider.Person.FullName : string.Empty;
            if (!string.IsNullOrEmpty(patientCase.AuthorizationCode))
                text += Environment.NewLine + "Authorization: " + patientCase.AuthorizationCode;
            if (patientCase.AuthorizationExpirationDate.HasValue)
                text += Environment.NewLine + "Expires: " + patientCase.AuthorizationExpirationDate.DateTime.ToShortDateString();
            labelReferral.Text = text;
        }
    }
}
