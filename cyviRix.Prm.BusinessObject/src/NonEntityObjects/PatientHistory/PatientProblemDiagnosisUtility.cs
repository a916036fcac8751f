using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    /// <summary>The client's problem/diagnosis history utility of a patient's visit; no user is named on the changes it reports.</summary>
    public class PatientProblemDiagnosisUtility : ProblemDiagnosisUtility
    {
        public PatientProblemDiagnosisUtility(Guid patientUid, Guid visitUid, NeoDate visitDate, ObjectContext objectContext)
            : base(patientUid, visitUid, visitDate, objectContext, (cyviRix.Framework.Context.CurrentUserDto)null)
        {
        }
    }
}
