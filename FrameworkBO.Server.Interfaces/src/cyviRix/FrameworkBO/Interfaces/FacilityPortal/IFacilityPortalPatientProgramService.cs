using System;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FacilityPortal
{
    public interface IFacilityPortalPatientProgramService
    {
        /// <summary>Removes the facility portal user group of the patient program; refused (with the reason) while the group is in use.</summary>
        CommandResult DeletePatientProgramUserGroup(ObjectContext objectContext, Guid patientProgramUid);
    }
}
