/*
 * Declares reading, updating and deleting a patient's vitals through an ObjectContext, with every
 * result wrapped in CommandResult.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using AppService.Frameworks.Validation;
using AppService.Core.Models.FND.FndPatientVitals;
using AppService.Core.Models.FND.PatientVitals;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Models.IMO.ImoProblem.Results;

namespace FrameworkBO.Server.Interfaces.FND
{
    public interface IFndPatientVitalsService
    {
        /// <summary>
        /// maxVisits caps the number of visits in the result. The visit, observation default
        /// settings and visit time span ids are all nullable.
        /// </summary>
        CommandResult<FndPatientVitalsDto> GetPatientVitals(ObjectContext oc, int maxVisits, List<Guid> restrictedVisitUids, Guid patientId, Guid? observationDefaultSettingsId, Guid? visitId , Guid? visitTimeSpanId);
        CommandResult<bool> DeletePatientVitals(ObjectContext oc, DeleteVitalsDto dto);
        CommandResult<UpdateVitalsDto> UpdatePatientVitals(ObjectContext oc, UpdateVitalsDto dto);
        /// <summary>
        /// Both the observation default setting id and visitDate are nullable.
        /// </summary>
        CommandResult<LatestVitalsDto> GetLatestVitals(ObjectContext oc, Guid patientId, Guid? observationDefaultSettingId, DateTime? visitDate);
    }
}
