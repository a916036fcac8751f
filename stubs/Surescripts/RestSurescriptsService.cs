// Stands in for the Surescripts formulary and benefit services (PMBC, RFS) and the ConnectiveRx
// real-time pharmacy benefit (RTPS) service, outside networks that can't be reached here: every
// request is answered as not checked, and PMBC says the service is not available.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.RXDisposition;
using cyviRix.Framework.Context;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.Surescripts.RFS
{
    /// <summary>
    /// Both classes ignore their constructor arguments and return tasks that are already complete,
    /// so callers never wait. The PMBC and RFS answers hand the caller's previous parameters back
    /// unchanged. The RTPS answer carries only its status.
    /// </summary>
    public class RestSurescriptsService
    {
        public const string NotAvailableMessage = "The Surescripts formulary and benefit service is not available.";

        public RestSurescriptsService(PRMServerContext prmServerContext, ObjectContext objectContext, short? days, int medId,
            Guid? patienteRxEligibilityUid, Guid? pharmacyUid, Guid providerUid, Guid? proposedRelVisitMedicationUid,
            string quantity, Guid? unitOfMeasureUid, bool? dispenseAsWritten)
        {
        }

        public Task<AppService.Core.Models.Surescripts.PMBC.ResponseDto> GetPMBCData(string previousParameters)
        {
            return Task.FromResult(new AppService.Core.Models.Surescripts.PMBC.ResponseDto
            {
                Parameters = previousParameters,
                Status = StatusEnum.NotChecked,
                ErrorMessages = new List<string> { NotAvailableMessage }
            });
        }

        public Task<AppService.Core.Models.Surescripts.ResponseDto> GetRFSData(string previousParameters)
        {
            return Task.FromResult(new AppService.Core.Models.Surescripts.ResponseDto
            {
                Parameters = previousParameters,
                Status = StatusEnum.NotChecked
            });
        }
    }

    public class ConnectiveRxRTPSService
    {
        public ConnectiveRxRTPSService(ObjectContext objectContext, AppService.Core.Models.Surescripts.PMBC.ResponseDto pmbcResponse, Guid providerUid, Guid? patienteRxEligibilityUid)
        {
        }

        public Task<AppService.Core.Models.Surescripts.RTPS.ResponseDto> getConnectiveRxRTPSCopayReccomendations()
        {
            return Task.FromResult(new AppService.Core.Models.Surescripts.RTPS.ResponseDto { Status = StatusEnum.NotChecked });
        }
    }
}
