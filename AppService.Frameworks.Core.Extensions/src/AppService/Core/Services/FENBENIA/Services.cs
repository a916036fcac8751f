/*
 * Declares the FENBENIA-facing services for guarantors, patients, providers, superbills and system
 * lists. Apart from the helpers GetPaymentTypeGuid and GetLiabilityOwner, every member takes the
 * caller's Neo ObjectContext first and answers with a CommandResult. That result holds a string
 * for creates, updates, deletes, rebills and transfers, and a List of DTOs for the note and
 * charge-detail reads. IEKOSPatientService is partial, so GetPatientVisitSummary from its other
 * declaration belongs to the same interface.
 */
using System;
using AppService.Core.Models.FENBENIA;

namespace AppService.Core.Services.FENBENIA
{
    /// <summary>
    /// The guarantor update takes one FENBENIAGuarantorDTO and reports through a string
    /// CommandResult.
    /// </summary>
    public interface IEKOSGuarantorService
    {
        global::AppService.Frameworks.Validation.CommandResult<string> UpdateGuarantor(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAGuarantorDTO fenbeNiaGuarantorDTO);
    }

    public partial interface IEKOSPatientService
    {
        /// <summary>
        /// Visit notes are read by patient Guid, not by visit, so one call can return notes from
        /// several visits as a List.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.List<global::AppService.Core.Models.FENBENIA.FENBENIAPatientVisitNoteDTO>> GetPatientVisitNotes(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientUid);
        global::AppService.Frameworks.Validation.CommandResult<string> UpdatePatient(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAPatientDTO fenbeNiaPatientDTO);
    }

    /// <summary>
    /// Declares the provider counterpart of the guarantor and patient updates, with the same
    /// ObjectContext-plus-DTO shape.
    /// </summary>
    public interface IEKOSProviderService
    {
        global::AppService.Frameworks.Validation.CommandResult<string> UpdateProvider(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAProviderDTO fenbeNiaProviderDTO);
    }

    public interface IEKOSSuperbillService
    {
        /// <summary>
        /// Takes no ObjectContext and returns a bare Guid rather than a CommandResult, so a failed
        /// mapping cannot be reported through a result object.
        /// </summary>
        Guid GetPaymentTypeGuid(FENBENIAPatientFinancialTransactionDTO pf);
        /// <summary>
        /// Both the argument EKOSliability and the result are plain ints, so callers exchange
        /// numeric codes rather than typed values.
        /// </summary>
        int GetLiabilityOwner(int EKOSliability);
        global::AppService.Frameworks.Validation.CommandResult<string> CreatePatientFinancialTransaction(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAPatientFinancialTransactionDTO pft);
        global::AppService.Frameworks.Validation.CommandResult<string> CreateSuperbillNotes(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIASuperbillNoteDTO fenbeNiaSuperbillNoteDTO);
        /// <summary>
        /// Deletion is keyed by the superbill Guid alone, with no DTO.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<string> DeleteSuperbill(global::Neo.Core.ObjectContext objectContext, global::System.Guid SuperbillUid);
        /// <summary>
        /// The history and rejection note reads are keyed by superbill Guid, while the charge
        /// detail read below is keyed by a superbill procedure Guid.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.List<global::AppService.Core.Models.FENBENIA.FENBENIASuperbillHistoryNoteDTO>> GetClaimHistoryNotes(global::Neo.Core.ObjectContext objectContext, global::System.Guid superbillUid);
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.List<global::AppService.Core.Models.FENBENIA.FENBENIASuperbillRejectionNoteDTO>> GetClaimRejectionNotes(global::Neo.Core.ObjectContext objectContext, global::System.Guid superbillUid);
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.List<global::AppService.Core.Models.FENBENIA.FENBENIAProcedureChargeDetailDTO>> GetProcedureChargeDetail(global::Neo.Core.ObjectContext objectContext, global::System.Guid superbillProcedureUid);
        /// <summary>
        /// Rebill, responsibility transfer and status update each take their own request DTO and
        /// return a string CommandResult.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<string> RebillClaim(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAClaimRebillDTO fenbeNiaClaimRebillDTO);
        global::AppService.Frameworks.Validation.CommandResult<string> TransferResponsibility(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAPatientTransferResponsibilityDTO fenbeNiaPatientTransferResponsibilityDTO);
        global::AppService.Frameworks.Validation.CommandResult<string> UpdateSuperbillStatus(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAClaimUpdateDTO fenbeNiaClaimUpdateDTO);
    }

    /// <summary>
    /// Declares system list maintenance: adding adjustment codes and updating insurance plans, each
    /// from its own DTO.
    /// </summary>
    public interface IEKOSSystemListService
    {
        global::AppService.Frameworks.Validation.CommandResult<string> AddAdjustmentCode(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAAdjustmentCodeDTO fenbeNiaAdjustmentCodeDTO);
        global::AppService.Frameworks.Validation.CommandResult<string> UpdateInsurancePlan(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAInsurancePlanDTO fenbeNiaInsurancePlanDTO);
    }
}
