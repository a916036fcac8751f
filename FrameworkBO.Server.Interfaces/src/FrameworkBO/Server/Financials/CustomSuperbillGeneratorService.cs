/*
 * Builds one patient superbill in the given context from a request. The account insurance is
 * followed to its period and then its account, and a superbill is opened for the account's person.
 * One procedure with one unit is added, plus a modifier and a diagnosis when the request gives
 * them. A failure comes back as a message in the response rather than as an exception. Nothing is
 * saved, so the caller saves the context; a second helper creates an unsaved batch for a day.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Services.Logging;
using Neo.Core;

namespace FrameworkBO.Server.Financials
{
    /// <summary>
    /// Builds one superbill with one procedure (and diagnosis) for the patient of an account insurance.
    /// Nothing is saved here; the caller saves the context.
    /// </summary>
    public static class CustomSuperbillGeneratorService
    {
        public static CustomSuperbillResponse GenerateSuperbill(ObjectContext context, CustomSuperbillRequest request)
        {
            var response = new CustomSuperbillResponse { SuperbillUidsCreated = new List<Guid>() };

            // Each lookup runs only when the one before it found a row, so a null insurance id or
            // any broken link leaves account null.
            var accountInsurance = request.AccountInsuranceUid == null ? null
                : new AccountInsuranceFactory(context).FindFirst("AccountInsuranceUid = {0}", request.AccountInsuranceUid.Value);
            var accountPeriod = accountInsurance == null ? null
                : new AccountPeriodFactory(context).FindFirst("AccountPeriodUid = {0}", accountInsurance.AccountPeriodUid);
            var account = accountPeriod == null ? null
                : new AccountFactory(context).FindFirst("AccountUid = {0}", accountPeriod.AccountUid);
            if (account == null)
            {
                // Success stays unset here, and the list of created ids stays empty.
                response.Message = new object[] { "The account insurance does not lead to an account." };
                return response;
            }

            // A null superbill is read as the person not being a patient, and nothing further is
            // added.
            var superbill = Superbill.NewPatientSuperbill(account.PersonUid, context, request.ProviderUid, account.AccountUid);
            if (superbill == null)
            {
                response.Message = new object[] { "The account's person is not a patient." };
                return response;
            }

            superbill.SuperbillStatusUid = request.SuperbillStatusUid;
            superbill.DefaultRenderingProviderUid = request.ProviderUid;
            superbill.DefaultFinancialCenterUid = request.FinancialCenterUid;
            superbill.ARBatchUid = request.BatchUid;
            // Start and end both fall on the request's day with its time dropped, so the superbill
            // covers a single day.
            superbill.ServiceDateStart = new NeoDate(request.Date.Date);
            superbill.ServiceDateEnd = new NeoDate(request.Date.Date);

            // The one procedure is tied to the new superbill by its id.
            var procedure = new SuperbillProcedureFactory(context).CreateObject();
            procedure.SuperbillUid = superbill.SuperbillUid;
            procedure.ProcedureUid = request.ProcedureUid;
            procedure.Units = 1;

            // A modifier is created only for a present, non-empty id, and it is tied to the
            // procedure's id.
            if (request.ProcedureModifierUid.HasValue && request.ProcedureModifierUid.Value != Guid.Empty)
            {
                var modifier = new SuperbillProcedureModifierFactory(context).CreateObject();
                modifier.SuperbillProcedureUid = procedure.SuperbillProcedureUid;
                modifier.ProcedureModifierUid = request.ProcedureModifierUid.Value;
            }

            if (!string.IsNullOrEmpty(request.DiagnosisCode))
            {
                var diagnosis = new SuperbillDiagnosisFactory(context).CreateObject();
                diagnosis.SuperbillUid = superbill.SuperbillUid;
                diagnosis.Code10 = request.DiagnosisCode;
                // Pointer 1 ties the procedure to the one diagnosis added just above. Without a
                // code, the pointer is not set here.
                procedure.DiagnosisPointer1 = 1;
            }

            response.Success = true;
            response.SuperbillUidsCreated.Add(superbill.SuperbillUid);
            return response;
        }

        /// <summary>
        /// A batch with the given name for the given day, created in the context and not saved.
        /// </summary>
        public static ARBatch CreateBatchFromName(DateTime batchDate, string batchName, Guid batchOwner, ObjectContext context)
        {
            // The day is taken without its time, and the batch is left in the context for the
            // caller to save.
            return ARBatch.CreateBatch(context, batchName, false, new NeoDate(batchDate.Date), null, batchOwner);
        }
    }
}
