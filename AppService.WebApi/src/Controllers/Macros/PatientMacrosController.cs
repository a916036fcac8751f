/*
 * Exposes a patient's macro operations under api/v1/patients/{patientId}, each reachable by one
 * route with the fnd/ segment and one without. Every action passes its work as a delegate to
 * HandleWithValidationActionResult from the base controller, which turns the repository result
 * into the HTTP response. The diagnosis save goes to the Dx repository and everything else to the
 * macro repository. The patientId comes from the route prefix, and only the actions that declare
 * it pass it on.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.FND.Macros;
using AppService.Core.Services.Users;
using AppService.Core.Models.Macros;
using AppService.Core.Repositories.FNC;
using AppService.Core.Repositories.Macros;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Controllers.Macros
{
    /// <summary>
    /// The Guid constraint means a non-Guid patientId matches no route of this controller instead
    /// of reaching an action.
    /// </summary>
    [RoutePrefix("api/v1/patients/{patientId:Guid}")]
    [AuthorizeAccessiblePatient]
    public class PatientMacrosController : PrmControllerBase
    {
        private readonly IPatientMacroRepository patientMacroRepository;
        private readonly IDxRepository _dxRepository;

        public PatientMacrosController(IPatientMacroRepository patientMacroRepository, IDxRepository dxRepository)
        {
            this.patientMacroRepository = patientMacroRepository;
            _dxRepository = dxRepository;
        }

        /// <summary>
        /// Both routes need a Guid visitId; the posted list and both ids go to the Dx repository
        /// with a fixed true flag.
        /// </summary>
        [Route("fnd/macro/addDx/{visitId:Guid}")]
        [Route("macro/addDx/{visitId:Guid}")]
        [HttpPost]
        public async Task<IHttpActionResult> SaveDiagnoses(Guid patientId, Guid visitId, [FromBody] List<DxDto> list)
        {
            return await HandleWithValidationActionResult(() =>
            {
                return _dxRepository.SaveDiagnoses(patientId, visitId, list, true);
            });
        }

        /// <summary>
        /// Only the macro/ route lets visitId be left out, and then the action sees null; the fnd/
        /// route requires a Guid there.
        /// </summary>
        [Route("fnd/macro/executeMacroBackend/{visitId:Guid}")]
        [Route("macro/executeMacroBackend/{visitId:Guid?}")]
        [HttpPost]
        public async Task<IHttpActionResult> ExecuteMacroBackendAsync(Guid patientId, Guid? visitId, [FromBody] MacroExecutionDto macroExecutionDto)
        {
            return await HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.ExecuteMacroBackendAsync(patientId, visitId, macroExecutionDto);
            });
        }


        [Route("fnd/macro/saveMacro")]
        [Route("macro/saveMacro")]
        [HttpPost]
        public IHttpActionResult SaveMacro([FromBody] MacroDefinitionDto macroDefinition)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.SaveMacro(macroDefinition);
            });
        }

        /// <summary>
        /// Listing is a POST; MacroGetDto has no [FromBody], but as a complex type Web API binds it
        /// from the body by default.
        /// </summary>
        [Route("fnd/macro/list")]
        [Route("macro/list")]
        [HttpPost]
        public IHttpActionResult GetList(MacroGetDto macroGetDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.GetList(macroGetDto);
            });
        }

        /// <summary>
        /// macroSelectionIds is one comma-separated query value, the macro is chosen by name and
        /// result id, and visitId may be absent on both routes.
        /// </summary>
        [Route("fnd/macro/value/{visitId:Guid?}")]
        [Route("macro/value/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetValue(Guid? visitId, string macroName, Guid macroResultId, string macroSelectionIds, string editorName)
        {
            // Unparsable pieces are skipped without error: "g1,abc,g2" with two valid Guids yields
            // a list of two. Null or an empty string yields an empty list, so the repository
            // always gets a non-null list.
            var listSelectionUids = new List<Guid>();
            if (macroSelectionIds != null)
            {
                foreach (string item in macroSelectionIds.Split(','))
                {
                    Guid guid;
                    if (Guid.TryParse(item, out guid))
                    {
                        listSelectionUids.Add(guid);
                    }
                }
            }

            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.GetValue(macroName, macroResultId, listSelectionUids, visitId, editorName);
            });
        }

        [Route("fnd/macro/currentVisit/{visitId:Guid?}")]
        [Route("macro/currentVisit/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetAutocompleteCurrentVisit(Guid? visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.GetCurrentVisit(visitId);
            });
        }

        /// <summary>
        /// Unlike the current-visit lookup, the previous visit is looked up with the patient as
        /// well as the optional visit.
        /// </summary>
        [Route("fnd/macro/previousVisit/{visitId:Guid?}")]
        [Route("macro/previousVisit/{visitId:Guid?}")]
        [HttpGet]
        public IHttpActionResult GetAutocompletePreviousVisit(Guid patientId, Guid? visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.GetPreviousVisit(patientId, visitId);
            });
        }

        [Route("fnd/macro/patient")]
        [Route("macro/patient")]
        [HttpGet]
        public IHttpActionResult GetAutocompletePatient(Guid patientId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.GetPatient(patientId);
            });
        }

        [Route("fnd/macro/persistentText")]
        [Route("macro/persistentText")]
        [HttpGet]
        public IHttpActionResult GetPersistentTexts(Guid patientId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.GetPersistentMacroTexts(patientId);
            });
        }

        /// <summary>
        /// GET and POST share this path; the body's EditorContext and Text are passed on as
        /// separate arguments together with the route's patientId.
        /// </summary>
        [Route("fnd/macro/persistentText")]
        [Route("macro/persistentText")]
        [HttpPost]
        public IHttpActionResult SetPersistentMacroText(Guid patientId, [FromBody] PersistentMacroTextDto persistentMacroTextDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.SetPersistentMacroText(patientId, persistentMacroTextDto.EditorContext, persistentMacroTextDto.Text);
            });
        }

        /// <summary>
        /// The macro is addressed by macroId alone; patientId in the prefix is matched but not
        /// passed to the repository.
        /// </summary>
        [Route("fnd/macro/delete-macro/{macroId:Guid}")]
        [Route("macro/delete-macro/{macroId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DeleteMacro(Guid macroId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.patientMacroRepository.DeleteMacro(macroId);
            });
        }

    }
}
