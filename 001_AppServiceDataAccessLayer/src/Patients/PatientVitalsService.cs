using System;
using AppService.Core.Models.Patients.Results;
using cyviRix.FrameworkBO.Interfaces.Patients;
using Neo.Core;

namespace AppService.DataAccessLayer.Patients
{
    /// <summary>
    /// The patient's recent vitals laid out by an observation default setting (the patient vitals route and the
    /// note's vitals macros). Not written yet: no job reaches it.
    /// </summary>
    public class PatientVitalsService : IPatientVitalsService
    {
        public RecentPatientVitalsDto GetRecentPatientVitalsResults(ObjectContext context, Guid patientId, Guid? observationDefaultSettingId)
        {
            throw new NotImplementedException();
        }
    }
}
