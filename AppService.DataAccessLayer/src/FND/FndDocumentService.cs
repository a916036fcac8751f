/*
 * Lists the attachment groups linked to one patient on one visit, each with its attachments. Link
 * rows are found by person and visit. Inactive links and inactive or struck-out groups are
 * dropped, and a group reached through several links is kept once. Groups sort by effective date,
 * newest first, then by name. Attachments sort by DisplayOrder.
 */
using System;
using System.Linq;
using AppService.Core.Models.FND.Documents;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The patient's documents filed on a visit: the attachment groups tied to the patient and the visit
    /// (RelAttachmentGroup), with their attachments; inactive and struck out ones left out.
    /// </summary>
    public class FndDocumentService : IFndDocumentService
    {
        public FndPatientAttachmentGroupsDto GetPatientsVisitAttachments(ObjectContext objectContext, Guid patientUid, Guid visitUid)
        {
            // Mapping a missing effective date to DateTime.MinValue puts undated groups after all
            // dated ones in the descending sort. A FileDate equal to DateTime.MinValue is returned
            // as null.
            var groups = new RelAttachmentGroupFactory(objectContext).Find("PersonUid = {0} AND VisitUid = {1}", patientUid, visitUid).Cast<RelAttachmentGroup>()
                .Where(rel => !rel.Inactive && rel.AttachmentGroup != null && !rel.AttachmentGroup.Inactive && !rel.AttachmentGroup.StrikeOut)
                .Select(rel => rel.AttachmentGroup).Distinct()
                .OrderByDescending(group => group.EffectiveDate.HasValue ? (DateTime)group.EffectiveDate : DateTime.MinValue).ThenBy(group => group.Name)
                .Select(group => new FndAttachmentGroupDto
                {
                    AttachmentGroupId = group.AttachmentGroupUid,
                    Name = group.Name,
                    AttachmentType = group.AttachmentType?.Name,
                    EffectiveDate = group.EffectiveDate,
                    Attachments = group.AttachmentAttachmentGroup.Cast<Attachment>().Where(attachment => !attachment.Inactive && !attachment.StrikeOut)
                        .OrderBy(attachment => attachment.DisplayOrder)
                        .Select(attachment => new FndAttachmentDto
                        {
                            AttachmentId = attachment.AttachmentUid,
                            Name = attachment.Name,
                            FileName = attachment.FileName,
                            ContentType = attachment.AttachmentContentType,
                            FileDate = attachment.FileDate == DateTime.MinValue ? (DateTime?)null : attachment.FileDate
                        }).ToList()
                }).ToList();
            // With no matching groups the DTO holds an empty list rather than failing.
            return new FndPatientAttachmentGroupsDto { AttachmentGroups = groups };
        }
    }
}
