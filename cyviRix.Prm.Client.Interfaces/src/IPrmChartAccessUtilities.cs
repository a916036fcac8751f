using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces {

    /// <summary>
    /// Interface extension to provide client's Request to the server
    /// </summary>
    public interface IPrmChartAccessUtilities : IChartAccessUtility, IChartAccessUtilities {
        /// <summary>
        /// Grants access to every patient in the list; the bool carries the result.
        /// </summary>
        bool GrantAccessToListOfPatients(List<Guid> patientUids);

        /// <summary>
        /// Provider access to a patient for the purposes of the clinical
        /// summary thumbnail control.
        /// </summary>
        bool GrantAccessToPatient(Guid patientUid);

        /// <summary>
        /// Tells whether the user belongs to the emergency chart access group.
        /// </summary>
        bool IsUserInEmergencyPatientChartAccessGroup(Guid userUid);

        /// <summary>
        /// Asks for access to a patient's chart; parent is the form that owns any prompt.
        /// </summary>
        bool RequestAccessToPatient(Guid patientUid, IPrmForm parent);

        bool RequestAccessToVisit(Guid patientUid, Guid visitUid);

        /// <summary>
        /// Overload that uses the caller's object context.
        /// </summary>
        bool RequestAccessToVisit(Guid patientUid, Guid visitUid, ObjectContext objectContext);
    }
}
