namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// Allowed = 0 and DissalowedByPrescriber = 1 take implicit values. DissalowedByLaw is set to
    /// 7, so values 2 to 6 match no member.
    /// </summary>
    public enum Substitutions
    {
        /// <summary>
        /// The dispensing of a generic is allowed by the prescriber
        /// </summary>
        Allowed,
        /// <summary>
        /// The dispensing of a generic is not allowed by the prescriber
        /// </summary>
        DissalowedByPrescriber,
        /// <summary>
        /// The dispensing of a generic is not allowed by law
        /// </summary>
        DissalowedByLaw = 7
    }
}
