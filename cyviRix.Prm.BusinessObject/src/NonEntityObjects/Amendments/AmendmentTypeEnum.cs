namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Amendments
{
    /// <summary>
    /// How an amendment is applied to stored data.
    /// </summary>
    public enum AmendmentTypeEnum
    {
        Current,
        Addendum,
        HistoricalWithELVerification
    }
}
