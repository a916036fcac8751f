namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    /// <summary>
    /// A screening warning's severity on one common scale, whatever scale its source uses.
    /// </summary>
    public enum NormalizedSeverityLevel
    {
        Unknown,
        Low,
        Moderate,
        High,
        Severe
    }
}
