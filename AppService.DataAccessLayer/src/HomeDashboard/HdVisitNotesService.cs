using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Visits;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.HomeDashboard
{
    /// <summary>
    /// The visit notes of the home dashboard's notes tile: the notes the user's note filter lists
    /// (the procedure LoadNotesByNoteFilter, as the desktop's note tile reads them).
    /// </summary>
    public class HdVisitNotesService : IHdVisitNotesService
    {
        public CommandResult<IEnumerable<VisitNoteDto>> GetVisitNotes(ObjectContext objCtx, Guid userId, Guid visitNotesFilterUid)
        {
            var viewVisitNotes = new ViewVisitNoteFactory(objCtx).FetchEntityList(
                "LoadNotesByNoteFilter",
                "@NoteFilterUid", visitNotesFilterUid,
                "@CurrentUserUid", userId);

            List<VisitNoteDto> notes = viewVisitNotes.Cast<ViewVisitNote>().Select(note => new VisitNoteDto
            {
                VisitId = note.VisitUid,
                PatientId = note.PatientUid,
                PatientName = note.Patient?.Person?.FullName?.Trim(),
                VisitDate = note.VisitDateTime,
                Reason = note.Reason?.Trim(),
                IsCompleted = note.IsCompleted
            }).ToList();

            return CommandResult.Success<IEnumerable<VisitNoteDto>>(notes);
        }
    }
}
