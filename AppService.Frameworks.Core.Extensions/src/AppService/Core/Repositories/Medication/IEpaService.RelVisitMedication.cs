using AppService.Core.Models.Medication.Epa;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Medication
{
    public partial interface IEpaService
    {
        /// <summary>The same request for a prescription the caller has loaded in its own context.</summary>
        CommandResult<EpaResultDto> SendSpoAndEpaRequest(cyviRix.Prm.BusinessObject.RelVisitMedication relVisitMedication);
    }
}
