// Stands in for the Surescripts electronic prior authorization (ePA) service and its token service, outside services
// that can't be had here: a prior authorization request is not sent (a failure naming the service), and no token is
// handed out (an error message).
using System.Collections.Generic;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using EpaResultDto = AppService.Core.Models.Medication.Epa.EpaResultDto;

namespace cyviRix.FrameworkBO.Util.Surescripts.Epa
{
    public static class SurescriptsEpaService
    {
        private const string NotAvailable = "The Surescripts electronic prior authorization service is not available in this installation.";

        public static CommandResult<EpaResultDto> Send(RelVisitMedication relVisitMedication, EpaInitiation epaInitiation)
        {
            return CommandResult.Failure<EpaResultDto>(ValidationResults.CreateFromError(NotAvailable), NotAvailable);
        }

        public static EPAAuthTokenMessage GetToken(AcceleratorTypes acceleratorType, List<string> spiList,
            string patientID, string subscriberID, string payorID, string providerSPI)
        {
            return new EPAAuthTokenMessage { ErrorMessage = "The Surescripts ePA token service is not available." };
        }
    }
}
