using System;
using System.Linq;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.ArchiveNote
{
    /// <summary>
    /// Archives the notes of completed visits: a visit's complete note (VisitCompleteNote: the document made from its
    /// formatting template) is due when the visit holds no current Archive Note attachment, none or only one older than
    /// the visit's newest addendum (the rule by which the note browser shows the archive instead of the note). The
    /// document is filed as the visit's Archive Note attachment in an attachment group of its own; the caller saves.
    /// The job's history tells how many notes were archived.
    /// </summary>
    public class ArchiveNoteService : IArchiveNoteService
    {
        private readonly ILogByAssemblyLogger _logger;

        public ArchiveNoteService(ILogByAssemblyLogger logger)
        {
            _logger = logger;
        }

        public CommandResult<bool> ArchiveNotes(ObjectContext objectContext, JobHistory jobHistory)
        {
            int archived = 0;
            foreach (VisitCompleteNote completeNote in new VisitCompleteNoteFactory(objectContext).FindAllObjects())
            {
                Visit visit = completeNote.Visit;
                global::cyviRix.Prm.BusinessObject.Attachment document = completeNote.Attachment;
                if (visit == null || !visit.IsCompleted || document == null || document.AttachmentContentSize <= 0 || IsArchived(objectContext, visit))
                    continue;

                AttachmentGroup group = new AttachmentGroupFactory(objectContext).CreateObject(Guid.NewGuid());
                group.AttachmentTypeUid = SystemGuid.AttachmentTypeArchiveNote;
                group.Name = "Archive Note";
                group.EffectiveDate = visit.VisitDate;
                group.LastModifiedDate = DateTime.Now;

                RelAttachmentGroup link = new RelAttachmentGroupFactory(objectContext).CreateObject(Guid.NewGuid());
                link.AttachmentGroupUid = group.AttachmentGroupUid;
                link.PersonUid = visit.PatientUid;
                link.VisitUid = visit.VisitUid;
                link.LastModifiedDate = DateTime.Now;

                global::cyviRix.Prm.BusinessObject.Attachment archive = new AttachmentFactory(objectContext).CreateObject(Guid.NewGuid());
                archive.AttachmentGroupUid = group.AttachmentGroupUid;
                archive.AttachmentTypeUid = SystemGuid.AttachmentTypeArchiveNote;
                archive.AttachmentContentType = document.AttachmentContentType;
                archive.FormattingTemplateUid = completeNote.FormattingTemplateUid;
                archive.Name = document.Name;
                archive.FileName = document.FileName;
                archive.FileExtension = document.FileExtension;
                archive.AttachmentData = document.AttachmentData;
                archive.LastModifiedDate = DateTime.Now;
                archived++;
                _logger.Instance().Info("Archive Note Job: the note of visit " + visit.VisitUid + " is archived");
            }

            if (jobHistory != null)
                jobHistory.JobInfo = archived == 0 ? "No note is due for archiving." : archived + " note(s) archived.";
            return CommandResult.Success(archived > 0);
        }

        /// <summary>Whether the visit holds a current Archive Note attachment, newer than its newest addendum.</summary>
        private static bool IsArchived(ObjectContext objectContext, Visit visit)
        {
            DateTime? archivedAt = visit.RelAttachmentGroupVisit
                .Where(r => r.AttachmentGroup != null)
                .SelectMany(r => r.AttachmentGroup.AttachmentAttachmentGroup)
                .Where(a => a.AttachmentTypeUid == SystemGuid.AttachmentTypeArchiveNote && !a.Inactive && !a.StrikeOut && a.AttachmentContentSize > 0)
                .Select(a => (DateTime?)a.LastModifiedDate)
                .Max();
            if (archivedAt == null)
                return false;
            DateTime? newestAddendum = new VisitAddendumFactory(objectContext).Find("VisitUid = {0}", visit.VisitUid)
                .Select(a => (DateTime?)a.LastModifiedDate)
                .Max();
            return newestAddendum == null || newestAddendum <= archivedAt;
        }
    }
}
