namespace JallaRex
{
    /// <summary>
    /// What method we used to acquire datum 
    /// </summary>
    public enum DatumAcquireMethod
    {
        /// <summary>
        /// Typically the default value. Means something bad.
        /// </summary>
        Unknown,
        /// <summary>
        /// The datum was measured.
        /// </summary>
        Measured,
        /// <summary>
        /// The datum was calculated or deduced.
        /// </summary>
        Calculated,
        /// <summary>
        /// The tool used a measurement and then interprets a result that is not supported by an external calculation.
        /// </summary>
        Interpretation,
        /// <summary>
        /// The datum was entered, typically by a clinician.
        /// </summary>
        Manual
    }
}
