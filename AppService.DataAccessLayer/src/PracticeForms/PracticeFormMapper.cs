/*
 * Turns a practice-form business object into its DTO, and builds the command that records an
 * approval message for a practice form. The interface Map first normalises the attachment
 * extension and derives the approved and rejected flags, then copies the fields. The static
 * MapFormApprovalMessage copies the request DTO fields, fixes the message type and subtype ids,
 * and reuses the message text as the notes. Both return null for a null source.
 */
using System;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.PatientPortal;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.PracticeForms
{

    /// <summary>
    /// Map is an explicit interface member, so callers reach it only through an
    /// ITypeMapper&lt;ViewPracticeForm, ViewPracticeFormDto&gt; reference; MapFormApprovalMessage
    /// is static and needs no instance.
    /// </summary>
    public class PracticeFormMapper : ITypeMapper<ViewPracticeForm, ViewPracticeFormDto>
    {

        /// <summary>
        /// Map ViewPracticeForm from BO model to DTO model
        /// </summary>
        ViewPracticeFormDto ITypeMapper<ViewPracticeForm, ViewPracticeFormDto>.Map(ViewPracticeForm source)
        {
            if (source == null)
            {
                return null;
            }
            // The extension stays an empty string when the source has none. Otherwise everything
            // after the last dot is kept: "scan.final.PDF" gives "PDF", ".docx" gives "docx", and
            // "pdf" with no dot is kept whole; letter case is not changed.
            var fileExtension = string.Empty;
            if (!string.IsNullOrEmpty(source.Attachment_FileExtension))
            {
                var index = source.Attachment_FileExtension.LastIndexOf(".", StringComparison.Ordinal);
                fileExtension = index >= 0 ? source.Attachment_FileExtension.Substring(index + 1) : source.Attachment_FileExtension;
            }

            // A form counts as approved when its approved flag is true or an approver id other
            // than Guid.Empty is recorded. Rejected comes only from its own flag, so nothing here
            // stops both from being true at once.
            var approved = source.MessageAA_ApprovedNull == true || source.AttachmentApproval_ApprovedByUserPRMUid != Guid.Empty;
            bool rejected = source.MessageAA_RejectedNull == true;
            return new ViewPracticeFormDto
            {
                RelPracticeFormPatientId = source.RelPracticeFormPatientUid,
                PracticeFormId = source.PracticeFormUid,
                PracticeFormName = source.ListPracticeForm_Name,
                AttachmentTypeName = source.ListAttachmentType_Name,
                AttachmentTypeId = source.AttachmentTypeUid,
                AttachmentGroupId = source.AttachmentGroupUid,
                PersonId = source.PersonUid,
                EffectDate = source.RelPracticeFormPatient_EffectiveDate,
                ExpirationDate = (DateTime?)source.RelPracticeFormPatient_ExpirationDate,
                LastViewedByPortalDate = source.RelPracticeFormPatient_LastViewedByPortalDateNull,
                AttachmentId = source.AttachmentUid,
                AttachmentFileName = source.Attachment_FileName,
                AttachmentFileExtension = fileExtension,
                Approved = approved,
                Rejected = rejected,
                LastUploadedByPortalDate = source.RelPracticeFormPatient_LastUploadedByPortalDateNull
            };
        }
        /// <summary>
        ///  Map CreatePracticeFormApprovalMessageCommandDto to CreatePracticeFormApprovalMessageCommand
        /// </summary>
        public static CreatePracticeFormApprovalMessageCommand MapFormApprovalMessage(
            CreatePracticeFormApprovalMessageCommandDto source) =>
            source == null
                ? null
                : new CreatePracticeFormApprovalMessageCommand
                {
                    Header = source.Header,
                    Message = source.Message,
                    Status = source.Status,
                    MessageTypeId = SystemGuid.AAMessageType,
                    SubTypeId = Guid.Parse("ED6A6B7C-9687-4556-88CA-C0ACA41AB239"),
                    AttachmentDto = source.AttachmentDto,
                    PatientId = source.PatientId,
                    Notes = source.Message,
                    PracticeFormId = source.PracticeFormId,
                    RelPracticeFormPatientId = source.RelPracticeFormPatientId,
                    AttachmentTypeId = source.AttachmentTypeId,
                    AttachmentGroupId = source.AttachmentGroupId,
                };
    }
}
