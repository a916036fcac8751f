/*
 * Creates or refreshes the approval message for a practice form. The DTO is first mapped to a
 * command, then the repository is asked for an existing message entity that matches it. An
 * existing entity has its attachment overridden from the command; when none is found, the entity
 * service creates a new approval result.
 */
using AppService.Core.Models.Messages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.PracticeForms;

public class PracticeFormService(
    IAttachmentApprovalMessageEntityService attachmentApprovalMessageEntityService,
    IAttachmentApprovalMessageEntityRepository attachmentApprovalMessageEntityRepository) : IPracticeFormService
{
    private readonly IAttachmentApprovalMessageEntityService _attachmentApprovalMessageEntityService = attachmentApprovalMessageEntityService;
    private readonly IAttachmentApprovalMessageEntityRepository _attachmentApprovalMessageEntityRepository = attachmentApprovalMessageEntityRepository;

    /// <summary>
    /// Creates the practice form approval message.
    /// </summary>
    /// <param name="model">The model.</param>
    public CommandResult<AttachmentApprovalMessageEntity> CreatePracticeFormApprovalMessage(CreatePracticeFormApprovalMessageCommandDto model)
    {
        var command = PracticeFormMapper.MapFormApprovalMessage(model);
        // This lookup decides the branch: a non-null entity leads to an override, and null leads
        // to creation.
        var attachmentMessageEntity = _attachmentApprovalMessageEntityRepository.GetAAMessageEntity(command);
        if (attachmentMessageEntity != null)
        {
            // Result blocks until the repository's task completes, and any failure surfaces
            // wrapped in an AggregateException. The cast expects the task to yield a CommandResult
            // of AttachmentApprovalMessageEntity.
            return (CommandResult<AttachmentApprovalMessageEntity>)_attachmentApprovalMessageEntityRepository
                .OverrideApprovalMessageAttachmentFromMessage(attachmentMessageEntity, command).Result;
        }
        // Reached only when no matching message entity exists, so a new one is created from the
        // same command.
        return _attachmentApprovalMessageEntityService.CreateFormApprovalResult(command);
    }
}
