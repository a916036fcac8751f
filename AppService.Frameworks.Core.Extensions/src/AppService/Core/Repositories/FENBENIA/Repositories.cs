/*
 * Declares the EKOS repositories, which take FENBENIA DTOs for guarantors, patients, providers,
 * superbills and system lists. Calls that take a DTO return CommandResult<string>. Reads are keyed
 * by a patient, visit, superbill or superbill procedure Guid and return a CommandResult wrapping a
 * List of FENBENIA DTOs, except GetPatientVisitSummary, which wraps a string.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FENBENIA;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.FENBENIA
{
    public interface IEKOSGuarantorRepository
    {
        CommandResult<string> UpdateGuarantor(FENBENIAGuarantorDTO fenbeNiaGuarantorDTO);
    }

    public interface IEKOSPatientRepository
    {
        CommandResult<string> UpdatePatient(FENBENIAPatientDTO fenbeNiaPatientDTO);
        CommandResult<List<FENBENIAPatientVisitNoteDTO>> GetPatientVisitNotes(Guid PatientUid);
        CommandResult<string> GetPatientVisitSummary(Guid VisitUid);
    }

    public interface IEKOSProviderRepository
    {
        CommandResult<string> UpdateProvider(FENBENIAProviderDTO fenbeNiaProviderDTO);
    }

    public interface IEKOSSuperbillRepository
    {
        CommandResult<string> CreateSuperbillNotes(FENBENIASuperbillNoteDTO fenbeNiaSuperbillNoteDTO);
        /// <summary>
        /// This is the only superbill write keyed by a bare Guid; every other write takes a DTO.
        /// </summary>
        CommandResult<string> DeleteSuperbill(Guid SuperbillUid);
        CommandResult<string> RebillClaim(FENBENIAClaimRebillDTO fenbeNiaClaimRebillDTO);
        CommandResult<string> TransferResponsibility(FENBENIAPatientTransferResponsibilityDTO fenbeNiaPatientTransferResponsibilityDTO);
        CommandResult<string> CreatePatientFinancialTransaction(FENBENIAPatientFinancialTransactionDTO fenbeNiaPatientFinancialTransactionDTO);
        CommandResult<string> UpdateSuperbillStatus(FENBENIAClaimUpdateDTO fenbeNiaClaimUpdateDTO);
        CommandResult<List<FENBENIASuperbillRejectionNoteDTO>> GetClaimRejectionNotes(Guid SuperbillUid);
        CommandResult<List<FENBENIASuperbillHistoryNoteDTO>> GetClaimHistoryNotes(Guid SuperbillUid);
        /// <summary>
        /// Keyed by a superbill procedure Uid, unlike the two note reads above, which take the
        /// superbill's Uid.
        /// </summary>
        CommandResult<List<FENBENIAProcedureChargeDetailDTO>> GetProcedureChargeDetail(Guid SuperbillProcedureUid);
    }

    public interface IEKOSSystemListRepository
    {
        CommandResult<string> AddAdjustmentCode(FENBENIAAdjustmentCodeDTO fenbeNiaAdjustmentCodeDTO);
        CommandResult<string> UpdateInsurancePlan(FENBENIAInsurancePlanDTO fenbeNiaInsurancePlanDTO);
    }
}
