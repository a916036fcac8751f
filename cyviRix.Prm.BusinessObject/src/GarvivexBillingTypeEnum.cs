namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// How an approval period bills (GarvivexApprovalPeriod.BillingType).
    /// </summary>
    public enum GarvivexBillingTypeEnum
    {
        Fqhc,
        Pps,
        RhcDetail,
        Rhc
    }
}
