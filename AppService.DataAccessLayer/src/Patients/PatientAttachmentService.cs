/*
 * Looks up, in the context it is handed, the newest attachment link of the patient's person whose
 * group is of the advanced directive type, and copies its two ids into the result. The result is
 * always a success, so callers tell "none" from "found" only by the ids.
 */
using System;
using System.Linq;
using AppService.Core.Models.Fnd.Attachments;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Patients
{
    /// <summary>
    /// Finds the patient's most recently modified advanced directive attachment group; both ids stay Guid.Empty
    /// when the patient has none.
    /// </summary>
    public class PatientAttachmentService : IPatientAttachmentService
    {
        public CommandResult<AdvancedDirectiveAttachmentGroupDto> GetPatientAdvancedDirective(ObjectContext context, Guid patientId)
        {
            // Links with no group are dropped before the type test, so reading AttachmentTypeUid
            // never meets a null group. OrderByDescending is stable, so links with the same
            // LastModifiedDate keep the order Find returned them in.
            RelAttachmentGroup relAttachmentGroup = new RelAttachmentGroupFactory(context).Find("PersonUid = {0}", patientId)
                .Where(r => r.AttachmentGroup != null && r.AttachmentGroup.AttachmentTypeUid == SystemGuid.AttachmentTypeAdvancedDirective)
                .OrderByDescending(r => r.LastModifiedDate)
                .FirstOrDefault();
            var dto = new AdvancedDirectiveAttachmentGroupDto();
            if (relAttachmentGroup != null)
            {
                dto.RelAttachmentGroupId = relAttachmentGroup.RelAttachmentGroupUid;
                dto.AttachmentGroupId = relAttachmentGroup.AttachmentGroupUid;
            }
            return CommandResult.Success(dto);
        }
    }
}
