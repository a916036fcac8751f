namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// Represents the precision of a particular date.
    /// </summary>
    public enum DatePrecision : byte
    {
        /// <summary>
        /// The complete date is known.
        /// </summary>
        FullDate = 1,
        /// <summary>
        /// The month and year are known.
        /// </summary>
        MonthYear,
        /// <summary>
        /// The year is known.
        /// </summary>
        Year,
        /// <summary>
        /// No information is known about the date.
        /// </summary>
        NotSpecified
    }
}
