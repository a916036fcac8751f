/*
 * Returns notes scoped to the signed-in user and a filter id from the route. The user id comes
 * from the current user context, not from the request, so a caller cannot ask for another user's
 * notes through this action.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.Notes;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;

namespace AppService.WebApi.Controllers
{
    public class NotesController : PrmControllerBase
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly INotesRepository _notesRepository;

        public NotesController(INotesRepository notesRepository, ICurrentUserContext currentUserContext)
        {
            _notesRepository = notesRepository;
            _currentUserContext = currentUserContext;
        }

        [Route("api/v1/notes/{filterId}")]
        [HttpGet]
        public IEnumerable<NoteDto> GetVisit(Guid filterId)
        {
            // CurrentUser is dereferenced here, so this needs a signed-in user to be present in
            // the context.
            return _notesRepository.GetNotes(_currentUserContext.CurrentUser.UserId, filterId);
        }
    }
}
