/*
 * Lists patient race categories, numbered implicitly from zero in declaration order.
 */
namespace JallaRex
{
    /// <summary>
    /// Patient Race
    /// </summary>
    public enum Race
    {
        /// <summary>
        /// Being first, this is 0, the default for an unassigned Race.
        /// </summary>
        Unspecified,
        Caucasian,
        Black,
        Asian,
        AmericanIndian,
        Hispanic,
        AfricanAmerican,
        AfricanEuropean,
        NortheastAsian,
        SoutheastAsian
    }
}
