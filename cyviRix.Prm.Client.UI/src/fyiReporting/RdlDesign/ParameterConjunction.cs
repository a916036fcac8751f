namespace fyiReporting.RdlDesign
{
    /// <summary>How a report parameter joins the condition before it.</summary>
    internal enum ParameterConjunction
    {
        NONE,
        AND,
        OR
    }
}
