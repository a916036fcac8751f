/*
 * Exposes two POST endpoints for the add-in note processor. Each passes its request body straight
 * to the injected repository and returns the repository's list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Repositories;
using AppService.Core.Models.AddIn;
using AppService.WebApi.Core;

namespace AppService.WebApi.Controllers.FNC
{
    public class AddInController : PrmControllerBase
    {
        private readonly IAddInNoteProcessorRepository _addInNoteProcessorRepository;

        public AddInController(IAddInNoteProcessorRepository addInNoteProcessorRepository)
        {
            _addInNoteProcessorRepository = addInNoteProcessorRepository;
        }

        /// <summary>
        /// A list of Guids is a complex type, so Web API reads it from the request body; the
        /// repository turns it into note processor values through GetInputKeys.
        /// </summary>
        [HttpPost]
        [Route("api/v1/addin/noteprocessor/listeners")]
        public List<NoteProcessorValue> PostNoteProcessorListeners(List<Guid> fromList)
        {
            return _addInNoteProcessorRepository.GetInputKeys(fromList);
        }

        /// <summary>
        /// Same pass-through as the listeners endpoint, but the whole value list goes to Process
        /// and its returned list becomes the response.
        /// </summary>
        [HttpPost]
        [Route("api/v1/addin/noteprocessor")]
        public List<NoteProcessorValue> PostNoteProcessor(List<NoteProcessorValue> dto)
        {
            return _addInNoteProcessorRepository.Process(dto);
        }
    }
}
