namespace ZalmeVan.Dtos
{
    /// <summary>
    /// How the collector was started: CO (RcmList console), MD and MT (RunType of the RcmList), PJ
    /// (the practice's job server).
    /// </summary>
    public enum CollectorRunType
    {
        CO,
        MD,
        MT,
        PJ
    }
}
