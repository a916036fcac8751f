namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Enum for Updox Gender
    /// </summary>
    public enum UpdoxGender
    {
        /// <summary>
        /// Unknown comes last at 3, so a default of zero means Female rather than unknown.
        /// </summary>
        Female,
        Male,
        Other,
        /// <summary>
        /// Unknown or Missing
        /// </summary>
        Unknown
    }
}
