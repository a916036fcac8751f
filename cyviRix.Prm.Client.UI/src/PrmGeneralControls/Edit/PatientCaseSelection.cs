/*
 * Event arguments that carry one case Guid through CaseUid.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class PatientCaseSelection : EventArgs
    {
        /// <summary>
        /// Guid.Empty until CaseUid is assigned, so a reader can tell that no case was set.
        /// </summary>
        private Guid patientCaseUid = Guid.Empty;

        public PatientCaseSelection() { }

        public Guid CaseUid
        {
            get
            {
                return this.patientCaseUid;
            }
            set
            {
                this.patientCaseUid = value;
            }
        }

    }
}
