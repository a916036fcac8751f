namespace fyiReporting.RdlDesign
{
    /// <summary>Whether a report parameter takes one value or several.</summary>
    internal enum ParameterSelectionType
    {
        NONE,
        SINGLE,
        MULTI
    }
}
