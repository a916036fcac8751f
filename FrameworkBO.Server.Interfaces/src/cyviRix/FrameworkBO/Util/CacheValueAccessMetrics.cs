namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Access counts of a value cache.
    /// </summary>
    public class CacheValueAccessMetrics
    {
    }
}
