/*
 * Exposes the patient-scoped macro endpoints. Every action sits under the patient route prefix
 * with the accessible-patient attribute, and each can be reached by two equivalent paths, one with
 * the fnd segment and one without. Each action only binds request data and hands a delegate to
 * HandleWithValidationActionResult from the base class. That delegate calls either the macro
 * repository or the diagnosis repository, and the controller keeps no state beyond those two
 * references. The async actions await the helper, while the others return its result directly.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.Macros;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Repositories.FND.Macros;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Repositories.FNC;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}")]
    [AuthorizeAccessiblePatient]
    public class MacroController : PrmControllerBase
    {
        /// <summary>
        /// Used by every action except SaveDiagnoses. Both repository references are set once in
        /// the constructor and never reassigned.
        /// </summary>
        private readonly IFndMacroRepository _fndMacroRepository;
        private readonly IDxRepository _dxRepository;

        public MacroController(
            IFndMacroRepository fndMacroRepository,
            IDxRepository dxRepository)
        {
            _fndMacroRepository = fndMacroRepository;
            _dxRepository = dxRepository;
        }

        /// <summary>
        /// The patientId from the route prefix and the visitId from the path go straight to the
        /// diagnosis repository, together with the posted list and a fixed true argument.
        /// </summary>
        [Route("fnd/macro/addDx/{visitId:Guid}")]
        [Route("macro/addDx/{visitId:Guid}")]
        [HttpPost]
        public async Task<IHttpActionResult> SaveDiagnoses(Guid patientId, Guid visitId, [FromBody]List<DxDto> list)
        {
            return await HandleWithValidationActionResult(() =>
                _dxRepository.SaveDiagnoses(patientId, visitId, list, true));
        }

        /// <summary>
        /// Only the second route makes visitId optional, so a null visitId can arrive only through
        /// the path without the fnd segment. The first route always supplies one.
        /// </summary>
        [Route("fnd/macro/executeMacroBackend/{visitId:Guid}")]
        [Route("macro/executeMacroBackend/{visitId:Guid?}")]
        [HttpPost]
        public async Task<IHttpActionResult> ExecuteMacroBackendAsync(Guid patientId, Guid? visitId, [FromBody]MacroExecutionDto macroExecutionDto)
        {
            return await HandleWithValidationActionResult(() =>
                _fndMacroRepository.ExecuteMacroBackendAsync(patientId, visitId, macroExecutionDto));
        }

        [Route("fnd/macro/saveMacro")]
        [Route("macro/saveMacro")]
        [HttpPost]
        public IHttpActionResult SaveMacro([FromBody] MacroDefinitionDto macroDefinition)
        {
            return HandleWithValidationActionResult(() =>
                _fndMacroRepository.SaveMacro(macroDefinition));
        }

        /// <summary>
        /// This action only reads but is bound to POST. macroGetDto has no FromBody attribute, but
        /// as a complex type Web API binds it from the request body.
        /// </summary>
        [Route("fnd/macro/list")]
        [Route("macro/list")]
        [HttpPost]
        public IHttpActionResult GetList(MacroGetDto macroGetDto)
        {
            return HandleWithValidationActionResult(() =>
                _fndMacroRepository.GetList(macroGetDto));
        }

        /// <summary>
        /// Every value after the optional visitId comes from the query string. The patientId from
        /// the prefix is not taken as a parameter, so it is not passed to the repository here.
        /// </summary>
        [Route("fnd/macro/value/{visitId:Guid?}")]
        [Route("macro/value/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetValue(Guid? visitId, string macroName, Guid macroResultId, string macroSelectionIds, string editorName)
        {
            // Turns the comma-separated macroSelectionIds into Guids. A null string yields an
            // empty list, and any piece that fails to parse is dropped without an error, so
            // "g1,x,g2" gives two entries and ",," gives none.
            var listSelectionUids = new List<Guid>();
            if (macroSelectionIds != null)
            {
                foreach (var id in macroSelectionIds.Split(','))
                {
                    Guid macroSelectionUid;
                    if (Guid.TryParse(id, out macroSelectionUid))
                    {
                        listSelectionUids.Add(macroSelectionUid);
                    }
                }
            }

            return HandleWithValidationActionResult(() =>
                _fndMacroRepository.GetValue(macroName, macroResultId, listSelectionUids, visitId, editorName));
        }

        [Route("fnd/macro/currentVisit/{visitId:Guid?}")]
        [Route("macro/currentVisit/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetAutocompleteCurrentVisit(Guid? visitId)
        {
            return HandleWithValidationActionResult(() =>
                _fndMacroRepository.GetCurrentVisit(visitId));
        }

        /// <summary>
        /// Unlike the current-visit lookup, this one also passes the patientId from the route
        /// prefix, with visitId left optional.
        /// </summary>
        [Route("fnd/macro/previousVisit/{visitId:Guid?}")]
        [Route("macro/previousVisit/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetAutocompletePreviousVisit(Guid patientId, Guid? visitId)
        {
            return HandleWithValidationActionResult(() =>
                _fndMacroRepository.GetPreviousVisit(patientId, visitId));
        }

        [Route("fnd/macro/patient")]
        [Route("macro/patient")]
        [HttpGet]
        public IHttpActionResult GetAutocompletePatient(Guid patientId)
        {
            return HandleWithValidationActionResult(() =>
                _fndMacroRepository.GetPatient(patientId));
        }

        [Route("fnd/macro/persistentText")]
        [Route("macro/persistentText")]
        [HttpGet]
        public IHttpActionResult GetPersistentTexts(Guid patientId)
        {
            return HandleWithValidationActionResult(() =>
                _fndMacroRepository.GetPersistentMacroTexts(patientId));
        }

        /// <summary>
        /// Shares its routes with the GET persistentText action; only the HTTP verb separates the
        /// write from the read.
        /// </summary>
        [Route("fnd/macro/persistentText")]
        [Route("macro/persistentText")]
        [HttpPost]
        public IHttpActionResult SetPersistentMacroText(Guid patientId, [FromBody] PersistentMacroTextDto persistentMacroTextDto)
        {
            // The DTO is split into its EditorContext and Text inside the delegate, so those
            // properties are read only when the base helper invokes it.
            return HandleWithValidationActionResult(() =>
                _fndMacroRepository.SetPersistentMacroText(patientId, persistentMacroTextDto.EditorContext,
                    persistentMacroTextDto.Text));
        }

        /// <summary>
        /// Deletes by macroId alone; the patientId in the prefix is bound by the route but not
        /// passed on.
        /// </summary>
        [Route("fnd/macro/delete-macro/{macroId:Guid}")]
        [Route("macro/delete-macro/{macroId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DeleteMacro(Guid macroId)
        {
            return HandleWithValidationActionResult(() => _fndMacroRepository.DeleteMacro(macroId));
        }
    }
}
