namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// How an approval setting posts its charges (GarvivexRelApprovalSetting.PostingType).
    /// </summary>
    public enum GarvivexRelApprovalSettingAccountingTypeType
    {
        Financials,
        Reference
    }
}
