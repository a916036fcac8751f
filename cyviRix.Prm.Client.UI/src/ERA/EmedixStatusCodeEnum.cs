namespace cyviRix.Prm.Client.UI.ERA
{
    /// <summary>
    /// Processing status of a remittance file received from the eMedix portal, as the status filter offers it.
    /// </summary>
    public enum EmedixStatusCodeEnum
    {
        UNPROCESSED,
        PROCESSED,
        ERROR,
        HOLD,
        NO_MATCHED_CLAIMS,
        BUSY
    }
}
