/*
 * Gathers formulary details for a proposed medication inside one object context. The PMBC and RFS
 * requests of a service object built from the command come first, followed by an RTPS copay lookup
 * that is fed the PMBC result. A successful copay response triggers a Viewed disposition to the
 * matching active integration partner. All three results are returned together in one DTO.
 */
using AppService.Core.Models.Surescripts;
using AppService.DomainLayer.Medications.Commands;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.Surescripts.RFS;
using cyviRix.FrameworkBO.WebServices;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using AppService.Core.Models.Surescripts.PMBC;
using AppService.Core.Models.Surescripts.RFS;
using AppService.Core.Models.RXDisposition;

namespace AppService.DomainLayer.Medications.Services
{
    public class RFSService : IRFSService
    {
        private readonly IDBContextProvider _dbContextProvider;

        public RFSService(IDBContextProvider dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public FormularyDetailsDto GetFormularyDetails(GetFormularyDetailsCommand command)
        {
            // The provider must implement both IObjectContextCreator and IAppServerDbContext, or
            // these casts throw InvalidCastException. The context is disposed when the using block
            // ends, so every call that uses it has to finish inside.
            using (var objectContext = (ObjectContext)((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("RFS Service"))
            {
                var rfsService = new RestSurescriptsService(
                        ((IAppServerDbContext)_dbContextProvider).PrmServerContext,
                        objectContext,
                        command.Days,
                        command.MedId,
                        command.PatienteRxEligibilityUid,
                        command.PharmacyUid,
                        command.ProviderUid,
                        command.ProposedRelVisitMedicationUid,
                        command.Quantity,
                        command.UnitOfMeasureUid,
                        command.DispenseAsWritten);


                var requestPMBC = rfsService.GetPMBCData(command.PMBC_PreviousParameters);
                var requestRFS = rfsService.GetRFSData(command.RFS_PreviousParameters);
                // The copay lookup takes the PMBC result, so the PMBC request has to run first.
                var requestRTPSCopay = new ConnectiveRxRTPSService(objectContext, requestPMBC.Result, command.ProviderUid, command.PatienteRxEligibilityUid).getConnectiveRxRTPSCopayReccomendations();

                // The disposition is sent only for a successful copay response with a non-blank
                // ResponseID; a null result skips it through the null-conditional check.
                if (requestRTPSCopay.Result?.Status == StatusEnum.Success && !System.String.IsNullOrWhiteSpace(requestRTPSCopay.Result.ResponseID))
                {
                    // Finds the RTPS integration partner by its system GUID, excluding rows marked
                    // inactive, and passes it on with the response ID.
                    var sendRxDisposition = new ListIntegrationPartnerFactory(objectContext).FindUnique("IntegrationPartnerUid={0} AND Inactive != {1}", new object[] { SystemGuid.ListIntegrationPartnerConnectiveRxRTPSUid, "1" });
                    RxDispositionService.SendRxDisposition(sendRxDisposition, requestRTPSCopay.Result.ResponseID, RxDispositionStatus.Viewed);
                }

                return new FormularyDetailsDto() 
                {
                    ResponsePMBC = requestPMBC.Result,
                    ResponseRFS = requestRFS.Result,
                    ResponseRTPS = requestRTPSCopay.Result
                };
            }
        }
    }
}
