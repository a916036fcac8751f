/*
 * Chart access checks by patient and visit uid, most answering with a bool. LoadRestrictedUidLists
 * returns nothing, so whatever it loads can only be seen through GetCopyRestrictedVisitUids,
 * IsRestrictedVisitUid or GetRestrictedPatient. RequestAccessToVisit also has a form that takes an
 * ObjectContext.
 */
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IChartAccessUtility
    {
        bool RequestAccessToVisit(Guid patientUid, Guid visitUid);
        bool RequestAccessToVisit(Guid patientUid, Guid visitUid, ObjectContext objectContext);
        bool GrantAccessToListOfPatients(List<Guid> patientUids);
        bool GrantAccessToPatient(Guid patientUid);
        bool IsUserInEmergencyPatientChartAccessGroup(Guid userUid);
        List<Guid> GetCopyRestrictedVisitUids { get; }
        Guid GetRestrictedPatient(Guid patientUid);
        bool IsRestrictedVisitUid(Guid visitId);
        void LoadRestrictedUidLists(Guid patientId);
    }
}
