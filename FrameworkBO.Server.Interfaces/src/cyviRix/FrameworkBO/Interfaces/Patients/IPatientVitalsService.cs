/*
 * Declares fetching a patient's recent vitals results, given the context, the patient id and an
 * optional observation default setting id.
 */
using System;
using AppService.Core.Models.Patients.Results;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Patients
{
    public interface IPatientVitalsService
    {
        RecentPatientVitalsDto GetRecentPatientVitalsResults(ObjectContext context, Guid patientId, Guid? observationDefaultSettingId);
    }
}
