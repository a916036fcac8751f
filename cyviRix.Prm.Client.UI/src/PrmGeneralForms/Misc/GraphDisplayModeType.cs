namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    /// <summary>
    /// Chooses whether a graph plots growth chart percentiles or z-scores, or plain observation
    /// values.
    /// </summary>
    public enum GraphDisplayModeType
    {
        /// <summary>
        /// Growth chart percentile/zScore
        /// </summary>
        GraphGrowthChart,
        /// <summary>
        /// Observation chart value
        /// </summary>
        GraphObservation    
        }
}
