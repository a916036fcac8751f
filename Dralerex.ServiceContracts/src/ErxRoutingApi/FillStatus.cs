namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// Indicates the fill status.
    /// </summary>
    public enum FillStatus
    {
        /// <summary>
        /// All prescribed products have been filled.
        /// </summary>
        Filled,
        /// <summary>
        /// No prescribed products have been filled.
        /// </summary>
        NotFilled,
        /// <summary>
        /// Some, but not all, prescribed products have been filled.
        /// </summary>
        PartialFill,
        /// <summary>
        /// Transferred to another pharmacy
        /// </summary>
        Transferred
    }
}
