namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates
{
    /// <summary>
    /// The patient's part of a charge estimate: copay, coinsurance, and the charge they were worked
    /// out from.
    /// </summary>
    public interface IChargeEstimateDetail
    {
        decimal Copay { get; }

        decimal Coinsurance { get; }

        decimal MaximumCharge { get; }

        CopayAndCoinsuranceSource CopayAndCoinsuranceSource { get; set; }
    }
}
