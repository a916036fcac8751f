namespace cyviRix.FrameworkBO.Util.Surescripts.Epa
{
    /// <summary>
    /// Which accelerator (electronic prior authorization, manufacturer patient programs, or both)
    /// a request is for.
    /// </summary>
    public enum AcceleratorTypes
    {
        None,
        ePA,
        MMPP,
        All
    }
}
