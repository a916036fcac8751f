/*
 * Exposes general notes and their types over HTTP, passing route and query values to the general
 * notes repository and wrapping its results. Type lookups accept either a text key or a GUID, and
 * a type setting is saved through the base class's validation handler.
 */
using AppService.Core.Repositories.GeneralNotes;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Repositories.Users;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Settings;
using System.Net.Http.Formatting;
using AppService.Core;

namespace AppService.WebApi.Controllers
{
    public class GeneralNotesController : PrmControllerBase
    {
        private readonly IGeneralNotesRepository _generalNoteRepository;


        public GeneralNotesController(IGeneralNotesRepository generalNoteRepository)

        {
            this._generalNoteRepository = generalNoteRepository;
        }

        [Route("api/v1/general-notes")]
        [HttpGet]
        public IEnumerable<GeneralNoteDto> SearchGeneralNotes(string searchText = null, Guid? generalNoteTypeUid = null, bool includeInactive = false)
        {
            return _generalNoteRepository.SearchGeneralNotes(searchText, includeInactive, generalNoteTypeUid);
        }

        [Route("api/v1/general-note-types/{noteTypeKey}")]
        [HttpGet]
        public IHttpActionResult GetGeneralNoteType(string noteTypeKey)
        {
            var result = _generalNoteRepository.GetGeneralNoteType(noteTypeKey);
            return OkOrNotFound(result, $"There is no GeneralNoteType matching the note type key '{noteTypeKey}'.");
        }

        /// <summary>
        /// Attribute routing gives the guid-constrained template precedence over the unconstrained
        /// key template. A GUID-shaped segment therefore reaches this overload, and any other text
        /// reaches the key overload.
        /// </summary>
        [Route("api/v1/general-note-types/{generalNoteTypeId:guid}")]
        [HttpGet]
        public IHttpActionResult GetGeneralNoteType(Guid generalNoteTypeId)
        {
            var result = _generalNoteRepository.GetGeneralNoteType(generalNoteTypeId);
            return OkOrNotFound(result, $"There is no GeneralNoteType matching the id '{generalNoteTypeId}'.");
        }
      
       
        [Route("api/v1/settings/general-note-types")]
        [HttpPut]
        public IHttpActionResult SaveGeneralNoteTypeSetting(GeneralNoteTypeSettingDto setting)
        {
            return HandleWithValidationActionResult(() => _generalNoteRepository.SetGeneralNoteTypeSetting(setting));
        }
    }
}
