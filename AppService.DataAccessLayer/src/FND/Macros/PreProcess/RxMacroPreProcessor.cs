/*
 * Expands one macro definition into one prescription entry per default sig found for the current
 * user. This only happens when the request's visit has a rendering provider whom the delegate
 * security service allows to prescribe as an EMR provider. Each entry copies the macro, is named
 * from the sig's external id and name, selects the sig's ProviderDefaultSigId, and gets a new
 * TransientUXId. A failed check, a failed sig lookup or a null sig list returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Services.Users;
using AppService.Core.Models.Macros;
using AppService.Frameworks.Validation;
using cyviRix.Framework.CustomAttributes;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Interfaces.FND.Macros;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.Macros.PreProcess
{
    [InstanceType(ClassName = "RxMacroPreProcessor", InstanceId = "AppService.DataAccessLayer.FND.Macros.PreProcess.RxMacroPreProcessor")]
    public class RxMacroPreProcessor : IMacroPreProcessor
    {
        private readonly ICurrentUserContext currentUserContext;
        private readonly IDelegateSecurityService delegateSecurityService;
        private readonly IFndDefaultSIGService fndDefaultSIGService;

        public RxMacroPreProcessor(
            ICurrentUserContext currentUserContext,
            IDelegateSecurityService delegateSecurityService,
            IFndDefaultSIGService fndDefaultSIGService)
        {
            this.currentUserContext = currentUserContext;
            this.delegateSecurityService = delegateSecurityService;
            this.fndDefaultSIGService = fndDefaultSIGService;
        }

        public List<MacroDefinitionDto> PreProcess(ObjectContext objectContext, MacroDefinitionDto macro, MacroGetDto macroGetDto)
        {
            List<MacroDefinitionDto> results = new List<MacroDefinitionDto>();

            // The permission check runs first, so no sigs are read when it refuses.
            if (!CanCreatePrescription(objectContext, macroGetDto))
            {
                return results;
            }

            // Sigs are looked up by the current user's id. An empty list passes through and simply
            // adds no entries.
            CommandResult<List<Core.Models.FNC.Rx.DefaultSigDto>> defaultSigResult = this.fndDefaultSIGService.GetList(objectContext, this.currentUserContext.CurrentUser.UserId);
            if (!defaultSigResult.IsSuccess)
            {
                return results;
            }

            List<Core.Models.FNC.Rx.DefaultSigDto> defaultSigResults = defaultSigResult.Result;
            if (defaultSigResults == null)
            {
                return results;
            }

            results.AddRange(defaultSigResults.Select(sig => 
            {
                var result = new MacroDefinitionDto(macro);

                // For example, macro "rx" with a sig whose ExternalId is "A1" and Name "Daily"
                // gives "rx:A1 (Daily)".
                result.Name = macro.Name + ":" + sig.ExternalId + " (" + sig.Name + ")";
                result.Description = "Adds medication using the default sig '" + sig.Name + "'";
                result.SelectionIds = new List<string> { sig.ProviderDefaultSigId.ToString() };
                result.TransientUXId = Guid.NewGuid().ToString();

                return result;
            }));

            return results;
        }

        /// <summary>
        /// Refuses for a null DTO or a blank VisitId. A non-blank VisitId that is not a GUID makes
        /// Guid.Parse throw instead of refusing.
        /// </summary>
        private bool CanCreatePrescription(ObjectContext objectContext, MacroGetDto macroGetDto)
        {
            if (macroGetDto == null || string.IsNullOrWhiteSpace(macroGetDto.VisitId))
            {
                return false;
            }

            // ensure visit.RenderingProvider is eagerly loaded
            var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit), true));
            // Fetches the visit by its VisitUid, spanning RenderingProvider so the provider object
            // is loaded with it.
            fetchSpec.Qualifier = Qualifier.Format("VisitUid = {0}", Guid.Parse(macroGetDto.VisitId));
            fetchSpec.Spans = new string[] { "RenderingProvider" };
            var visit = new VisitFactory(objectContext).FindFirst(fetchSpec);

            // A visit that is not found, or one whose RenderingProviderUid is Guid.Empty, refuses
            // before the security service is asked.
            if (visit == null || visit.RenderingProviderUid == Guid.Empty)
            {
                return false;
            }

            // The security service's answer for the loaded provider decides whether any sig
            // entries are built.
            return this.delegateSecurityService.CanCreatePrescriptionAsEmrProvider(visit.RenderingProvider);
        }
    }
}
