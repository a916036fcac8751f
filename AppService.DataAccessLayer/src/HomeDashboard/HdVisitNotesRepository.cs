/*
 * Serves visit notes for the current user from the home dashboard service through two entry
 * points. The filter-id overload simply fetches notes. The event-driven overload first asks a data
 * change checker, keyed to the visit note table, whether data changed. If so, it returns only the
 * profile id and change flag; otherwise it fetches the notes for the request's filter and returns
 * them with that status. Both overloads open their own object context and return inside it.
 */
using AppService.Core.Models;
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Models.Visits;
using AppService.Core.Repositories.HomeDashboard;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO.EventDrivenData.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard;
using Neo.Core;
using Neo.Extensions;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.HomeDashboard
{
    public class HdVisitNotesRepository : IHdVisitNotesRepository
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly ICurrentUserContext currentUserContext;
        private readonly IHdVisitNotesService hdVisitNotesService;
        private readonly IEDDDataChangeChecker<EDDVisitNoteRequestDto> _eddDataChangeChecker;


        public HdVisitNotesRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext, IHdVisitNotesService hdVisitNotesService, IEDDDataChangeChecker<EDDVisitNoteRequestDto> eddDataChangeChecker)
        {
            this.dbContextProvider = dbContextProvider;
            this.currentUserContext = currentUserContext;
            this.hdVisitNotesService = hdVisitNotesService;
            _eddDataChangeChecker = eddDataChangeChecker;

        }

        public CommandResult<IEnumerable<VisitNoteDto>> GetVisitNotes(Guid visitNotesFilterUid)
        {
            using (ObjectContext objCtx = dbContextProvider.GetDefaultObjectContext("HdExternalPatientRepository.GetExternalPatients"))
            {
                // The signed-in user's id is passed along with the filter, so the results depend
                // on who calls.
                return hdVisitNotesService.GetVisitNotes(objCtx, currentUserContext.CurrentUser.UserId, visitNotesFilterUid);
            }
        }

        public CommandResult<EDDVisitNoteDto> GetVisitNotes(EDDVisitNoteRequestDto request)
        {
            using (ObjectContext objCtx = dbContextProvider.GetDefaultObjectContext("HdExternalPatientRepository.EDDGetVistNote"))
            {
                EDDResultStatusDto? eddStatus = null;

                (EDDResultStatusDto eddResult, bool hasDataChanged) = HasDataChanged(objCtx, request);

                eddStatus = eddResult;

                // When a change is reported the notes are not loaded at all, and VisitNotes keeps
                // whatever default the DTO sets.
                if (hasDataChanged)
                {
                    EDDVisitNoteDto t = new EDDVisitNoteDto
                        { ProfileId = eddStatus.ProfileId, ChangeDetected = eddStatus.ChangeDetected };

                    return t;
                }

                CommandResult<IEnumerable<VisitNoteDto>> visitnotes = hdVisitNotesService.GetVisitNotes(objCtx, currentUserContext.CurrentUser.UserId, request.FilterId);

                EDDVisitNoteDto eddVisitNotes = new EDDVisitNoteDto()
                {
                    ChangeDetected = eddStatus.ChangeDetected,
                    ProfileId = eddStatus.ProfileId,
                };
                // The cast needs the service result to be a List<VisitNoteDto> at run time; any
                // other enumerable type throws InvalidCastException.
                eddVisitNotes.VisitNotes = (List<VisitNoteDto>)visitnotes.Result;

                return eddVisitNotes;
            }
        }

        private (EDDResultStatusDto, bool) HasDataChanged(ObjectContext objectContext, EDDVisitNoteRequestDto request)
        {
            // Passes the visit note table type and this repository's name to the shared checker,
            // which returns the status and the changed flag together.
            return _eddDataChangeChecker.HasDataChanged(objectContext, request, TableModelTypes.VisitNote, "HdVisitNotesRepository");
        }
    }
}
