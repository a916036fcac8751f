namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Whether other financial records point at the superbill (it can't be deleted while they do).
    /// </summary>
    public partial class Superbill
    {
        public bool IsReferencedByStatement => StatementBatchDetailSuperbillSuperbill.Count > 0;

        public bool IsReferencedByClaim => ClaimBatchDetailSuperbill.Count > 0 || COBClaimDetailSuperbill.Count > 0;

        public bool IsReferencedByInsurancePromise => InsurancePayerPromiseSuperbillSuperbill.Count > 0;
    }
}
