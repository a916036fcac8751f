/*
 * Carries the identifier and description of a chosen patient medication as event data; both values
 * are set once by the constructor and can only be read afterward.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class PatientMedicationSelectedEventArgs : EventArgs
    {
        private Guid _relPatientMedicationUid               = Guid.Empty;
        private string _medicationDescription               = string.Empty;
        /// <summary>
        /// Internal, so only code in this assembly can build these arguments; values are stored as
        /// passed, so a null description replaces the empty-string default.
        /// </summary>
        internal PatientMedicationSelectedEventArgs(Guid             relPatientMedicationUid,
                                                    string           medicationDescription     ) {
            _relPatientMedicationUid               = relPatientMedicationUid;
            _medicationDescription                 = medicationDescription;

        }
        public Guid RelPatientMedicationUid {
            get { return _relPatientMedicationUid; }
        }
        public string MedicationDescription {
            get { return _medicationDescription; }
        }

    }
}
