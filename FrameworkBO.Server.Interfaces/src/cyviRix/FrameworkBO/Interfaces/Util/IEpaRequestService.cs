using System;
using EpaResultDto = AppService.Core.Models.Medication.Epa.EpaResultDto;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Util
{
    /// <summary>
    /// Sends electronic prior authorization requests for a visit medication. createEpi builds and validates the
    /// initiation on the context it is given.
    /// </summary>
    public interface IEpaRequestService
    {
        CommandResult<EpaResultDto> SendEpaRequest(RelVisitMedication relVisitMedication, EpaInitiation epaInitiation);

        CommandResult<EpaResultDto> SendSpoAndEpaRequest(ObjectContext objectContext, RelVisitMedication relVisitMedication,
            Func<RelVisitMedication, ObjectContext, (bool isValid, EpaInitiation epi, EpaInitiation.EPAInitiationMessage epam)> createEpi, cyviRix.Framework.Context.PRMServerContext server);

        bool SpoAndValidate(ObjectContext objectContext, RelVisitMedication relVisitMedication,
            Func<RelVisitMedication, ObjectContext, (bool isValid, EpaInitiation epi, EpaInitiation.EPAInitiationMessage epam)> createEpi, cyviRix.Framework.Context.PRMServerContext server);
    }
}
