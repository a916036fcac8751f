namespace JallaRex
{
    /// <summary>
    /// The sex of the patient.
    /// </summary>
    public enum Sex
    {
        /// <summary>
        /// Unknown comes first, making it the default for any unset Sex.
        /// </summary>
        Unknown,
        Male,
        Female,
    }
}
