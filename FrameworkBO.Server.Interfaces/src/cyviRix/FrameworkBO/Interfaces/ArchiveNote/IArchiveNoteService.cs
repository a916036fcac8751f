/*
 * Declares the note-archiving job, run within a caller-supplied object context and reporting
 * through a job history.
 */
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.ArchiveNote
{
    public interface IArchiveNoteService
    {
        CommandResult<bool> ArchiveNotes(ObjectContext objectContext, JobHistory jobHistory);
    }
}
