using System;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using EpaResultDto = AppService.Core.Models.Medication.Epa.EpaResultDto;

namespace cyviRix.FrameworkBO.Util.Surescripts.Epa
{
    /// <summary>
    /// Electronic prior authorization (ePA) of a visit medication through Surescripts. The initiation is
    /// built and validated here (createEpi) and sent to the Surescripts ePA service.
    /// </summary>
    public class EpaRequestService : IEpaRequestService
    {
        public CommandResult<EpaResultDto> SendEpaRequest(RelVisitMedication relVisitMedication, EpaInitiation epaInitiation)
        {
            return SurescriptsEpaService.Send(relVisitMedication, epaInitiation);
        }

        public CommandResult<EpaResultDto> SendSpoAndEpaRequest(ObjectContext objectContext, RelVisitMedication relVisitMedication,
            Func<RelVisitMedication, ObjectContext, (bool isValid, EpaInitiation epi, EpaInitiation.EPAInitiationMessage epam)> createEpi, PRMServerContext server)
        {
            if (!SpoAndValidate(objectContext, relVisitMedication, createEpi, server))
                return CommandResult.Failure<EpaResultDto>(ValidationResults.CreateFromError("The prior authorization request is not valid."), "The prior authorization request is not valid.");
            return SendEpaRequest(relVisitMedication, null);
        }

        /// <summary>Builds the initiation for the medication and answers whether it is valid.</summary>
        public bool SpoAndValidate(ObjectContext objectContext, RelVisitMedication relVisitMedication,
            Func<RelVisitMedication, ObjectContext, (bool isValid, EpaInitiation epi, EpaInitiation.EPAInitiationMessage epam)> createEpi, PRMServerContext server)
        {
            return relVisitMedication != null && createEpi(relVisitMedication, objectContext).isValid;
        }
    }
}
