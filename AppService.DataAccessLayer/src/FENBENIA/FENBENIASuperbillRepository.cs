/*
 * Exposes superbill, claim and patient-transaction operations. Each call opens a fresh default
 * object context, hands it with the caller's argument to the matching IEKOSSuperbillService
 * method, and returns that method's result unchanged. The context is created in a using block, so
 * it is disposed when the service returns or throws, and no context is shared between calls. The
 * service does the work; the repository adds only the context lifetime and a per-operation context
 * name.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.FENBENIA
{
    /// <summary>
    /// AppService layer Repository
    /// </summary>
    public class FENBENIASuperbillRepository : IEKOSSuperbillRepository
    {
        /// <summary>
        /// Performs the actual work; each public method delegates to it with the context it opened.
        /// </summary>
        private readonly IEKOSSuperbillService _fenbeNiaSuperbillService;
        /// <summary>
        /// Source of the per-call object contexts that every public method opens and disposes.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;

        /// <summary>
        /// Dependencies arrive by constructor injection and are stored as given, without null
        /// checks.
        /// </summary>
        public FENBENIASuperbillRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider
            , IEKOSSuperbillService fenbeNiaSuperbillService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _fenbeNiaSuperbillService = fenbeNiaSuperbillService;
        }

        public CommandResult<string> CreateSuperbillNotes(FENBENIASuperbillNoteDTO fenbeNiaSuperbillNoteDTO)
        {
            // The first argument names the context after the repository and operation, and the
            // second is passed as null. Returning from inside the using block still disposes the
            // context once the service result is produced.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_CreateSuperbillNotes", null))
            {
                return _fenbeNiaSuperbillService.CreateSuperbillNotes(objectContext, fenbeNiaSuperbillNoteDTO);
            }
        }

        public CommandResult<string> DeleteSuperbill(Guid SuperbillUid)
        {
            // Deletion is keyed only by the superbill GUID, and the service's success or failure
            // result is passed straight back.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_Delete", null))
            {
                return _fenbeNiaSuperbillService.DeleteSuperbill(objectContext, SuperbillUid);
            }
        }

        public CommandResult<string> RebillClaim(FENBENIAClaimRebillDTO fenbeNiaClaimRebillDTO)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_ClaimRebill", null))
            {
                return _fenbeNiaSuperbillService.RebillClaim(objectContext, fenbeNiaClaimRebillDTO);
            }
        }

        public CommandResult<string> TransferResponsibility(FENBENIAPatientTransferResponsibilityDTO fenbeNiaPatientTransferResponsibilityDTO)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_TransferResponsibility", null))
            {
                return _fenbeNiaSuperbillService.TransferResponsibility(objectContext, fenbeNiaPatientTransferResponsibilityDTO);
            }
        }

        public CommandResult<string> CreatePatientFinancialTransaction(FENBENIAPatientFinancialTransactionDTO fenbeNiaPatientFinancialTransactionDTO)
        {
            // Each write operation runs in its own context, so two calls here do not share pending
            // changes.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_CreatePatientFinancialTransaction", null))
            {
                return _fenbeNiaSuperbillService.CreatePatientFinancialTransaction(objectContext, fenbeNiaPatientFinancialTransactionDTO);
            }
        }

        public CommandResult<string> UpdateSuperbillStatus(FENBENIAClaimUpdateDTO fenbeNiaClaimUpdateDTO)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_UpdateSuperbillStatus", null))
            {
                return _fenbeNiaSuperbillService.UpdateSuperbillStatus(objectContext, fenbeNiaClaimUpdateDTO);
            }
        }

        public CommandResult<List<FENBENIASuperbillRejectionNoteDTO>> GetClaimRejectionNotes(Guid SuperbillUid)
        {
            // Reads follow the same pattern. The result carries a List, so its items are already
            // held in memory when the context is disposed on return.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_GetRejectionNotes", null))
            {
                return _fenbeNiaSuperbillService.GetClaimRejectionNotes(objectContext, SuperbillUid);
            }
        }
        public CommandResult<List<FENBENIASuperbillHistoryNoteDTO>> GetClaimHistoryNotes(Guid SuperbillUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_GetHistoryNotes", null))
            {
                return _fenbeNiaSuperbillService.GetClaimHistoryNotes(objectContext, SuperbillUid);
            }
        }

        /// <summary>
        /// Keyed by a superbill procedure GUID rather than a superbill GUID; the service builds the
        /// charge detail rows for that procedure.
        /// </summary>
        public CommandResult<List<FENBENIAProcedureChargeDetailDTO>> GetProcedureChargeDetail(Guid SuperbillProcedureUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIASuperbillRepository_GetProcedureChargeDetail", null))
            {
                return _fenbeNiaSuperbillService.GetProcedureChargeDetail(objectContext, SuperbillProcedureUid);
            }
        }
    }
}
