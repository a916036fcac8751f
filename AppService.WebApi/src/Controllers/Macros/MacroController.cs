/*
 * Defines two Web API controllers backed by injected repositories: MacroGroupController answers
 * GET api/v1/macro-groups/security with the repository's group security data, and MacrosController
 * lists, saves and deletes macros under api/v1/macros. Each action hands its repository call as a
 * lambda to the inherited HandleWithValidationActionResult and returns whatever that helper
 * produces.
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
    [RoutePrefix("api/v1/macro-groups")]
    public class MacroGroupController : PrmControllerBase
    {
        private readonly IMacroGroupRepository _macroGroupRepository;

        public MacroGroupController(IMacroGroupRepository macroGroupRepository)
        {
            this._macroGroupRepository = macroGroupRepository;
        }

        [Route("security")]
        [HttpGet]
        public IHttpActionResult GetGroupSecurity()
        {
            return HandleWithValidationActionResult(() =>
            {
                return this._macroGroupRepository.GetGroupSecurity();
            });
        }
    }

    /// <summary>
    /// AuthorizeAccessiblePatient sits on the class, so it applies to all three macro actions,
    /// unlike MacroGroupController, which carries no such attribute.
    /// </summary>
    [RoutePrefix("api/v1/macros")]
    [AuthorizeAccessiblePatient]
    public class MacrosController : PrmControllerBase
    {
        private readonly IMacroRepository macroRepository;

        public MacrosController(IMacroRepository macroRepository)
        {
            this.macroRepository = macroRepository;
        }

        [Route("list")]
        [HttpPost]
        public IHttpActionResult GetList(MacroGetDto macroGetDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.macroRepository.GetList();
            });
        }

        /// <summary>
        /// The macro definition is read from the request body and passed unchanged to the
        /// repository.
        /// </summary>
        [Route("save")]
        [HttpPost]
        public IHttpActionResult SaveMacro([FromBody] MacroDefinitionDto macroDefinition)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.macroRepository.SaveMacro(macroDefinition);
            });
        }

        /// <summary>
        /// The :Guid constraint means a non-GUID id gets no route match instead of reaching the
        /// action.
        /// </summary>
        [Route("delete/{macroId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DeleteMacro(Guid macroId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return this.macroRepository.DeleteMacro(macroId);
            });
        }
    }
}
