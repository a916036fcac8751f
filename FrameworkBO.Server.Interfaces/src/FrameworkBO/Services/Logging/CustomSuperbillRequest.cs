/*
 * Holds one superbill request: batch, date, provider, procedure with an optional modifier,
 * diagnosis code, financial center, status and optional account insurance. It has no behaviour.
 */
using System;

namespace FrameworkBO.Services.Logging
{
    public class CustomSuperbillRequest
    {
        public Guid? AccountInsuranceUid { get; set; }
        public Guid BatchUid { get; set; }
        public DateTime Date { get; set; }
        public string DiagnosisCode { get; set; }
        public Guid FinancialCenterUid { get; set; }
        public Guid? ProcedureModifierUid { get; set; }
        public Guid ProcedureUid { get; set; }
        public Guid ProviderUid { get; set; }
        public Guid SuperbillStatusUid { get; set; }
    }
}
