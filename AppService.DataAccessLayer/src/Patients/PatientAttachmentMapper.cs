/*
 * Static mappings turn the attachment view entity, attachment groups and attachments into patient
 * DTOs, copying fields one to one. The group-detail map sends each attachment through the private
 * single-attachment overload and then orders the results. The detail map and the document-list map
 * both read the Name of each group's AttachmentType navigation, so that navigation must be loaded.
 */
namespace AppService.DataAccessLayer.Patients
{
    using System.Collections.Generic;
    using System.Linq;
    using AppService.Core.Models.FND.ActivitySinceLastVisit;
    using AppService.Core.Models.Patients;
    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// Patient Attachment Mapper.
    /// </summary>
    public class PatientAttachmentMapper
    {
        /// <summary>
        /// Maps.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <returns><see cref="PatientAttachmentGroupDto"/>. </returns>
        public static PatientAttachmentGroupDto Map(ViewRPNAttachment entity)
        {
            // Copies only the view's flat fields; unlike the other group maps, it reads no
            // navigation property.
            var dto = new PatientAttachmentGroupDto
            {
                RelAttachmentGroupId = entity.RelAttachmentGroupUid,
                LastModifiedDate = entity.LastModifiedDate,
                AttachmentType = entity.AttachmentTypeName,
                Name = entity.AttachmentGroupName
            };
            return dto;
        }

        /// <summary>
        /// Maps.
        /// </summary>
        /// <param name="attachmentGroup">Attachment Group.</param>
        /// <param name="attachments">Attachment List.</param>
        /// <returns>PatientAttachmentGroupDetailDto.</returns>
        public static PatientAttachmentGroupDetailDto Map(AttachmentGroup attachmentGroup, List<Attachment> attachments)
        {
            // Attachments are mapped first, then sorted ascending by DisplayOrder. OrderBy is
            // stable, so equal orders keep the input order: orders 2, 1, 1 for inputs A, B, C give
            // B, C, A.
            var dto = new PatientAttachmentGroupDetailDto
            {
                AttachmentGroupId = attachmentGroup.AttachmentGroupUid,
                Name = attachmentGroup.Name,
                AttachmentType = attachmentGroup.AttachmentType.Name,
                Notes = attachmentGroup.Notes,
                LastModifiedDate = attachmentGroup.LastModifiedDate,
                EffectiveDate = attachmentGroup.EffectiveDate,
                Attachments = attachments.Select(x => Map(x)).OrderBy(x => x.DisplayOrder).ToList(),
            };
            return dto;
        }

        /// <summary>
        /// Maps.
        /// </summary>
        /// <param name="attachment">Attachment.</param>
        /// <returns>PatientAttachmentGroupAttachmentDto. </returns>
        private static PatientAttachmentGroupDetailDto.PatientAttachmentGroupAttachmentDto Map(Attachment attachment)
        {
            // Called from the detail map's Select; StrikeOut is copied as-is, so struck-out
            // attachments are not filtered out.
            var dto = new PatientAttachmentGroupDetailDto.PatientAttachmentGroupAttachmentDto
            {
                AttachmentId = attachment.AttachmentUid,
                Extension = attachment.FileExtension,
                FileName = attachment.FileName,
                Name = attachment.Name,
                Notes = attachment.Notes,
                DisplayOrder = attachment.DisplayOrder,
                StrikeOut = attachment.StrikeOut
            };
            return dto;
        }

        /// <summary>
        /// Maps.
        /// </summary>
        /// <param name="attachmentGroups">List of attachments.</param>
        /// <returns>Document List of the activity log. </returns>
        public static IList<PatientDocumentDto> Map(List<AttachmentGroup> attachmentGroups)
        {
            // The result is an array behind IList, so it is fixed-size and Add or Remove throw
            // NotSupportedException; an empty input gives an empty array.
            return attachmentGroups.Select(atg => new PatientDocumentDto
            {
                AttachmentGroupId = atg.AttachmentGroupUid,
                Date = atg.LastModifiedDate,
                Type = atg.AttachmentType.Name,
                Name = atg.Name,
                Notes = atg.Notes
            }).ToArray();
        }
    }
}
