/*
 * Returns a patient's CDS rules as a plain sequence of PatientCDSDto, with no CommandResult around
 * them.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.PatientCDS;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndPatientCDSService
    {
        IEnumerable<PatientCDSDto> GetPatientCDSRules(ObjectContext objectContext, Guid patientId);
    }
}
