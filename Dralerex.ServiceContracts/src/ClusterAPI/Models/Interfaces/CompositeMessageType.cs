namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    /// <summary>
    /// Enumerates supported compositie types (both HL7 and otherwise)
    /// </summary>
    public enum CompositeMessageType
    {
        /// <summary>
        /// Each name pairs a message code with a trigger; numbering is by declaration order, so new
        /// entries belong at the end.
        /// </summary>
        ADT_A04,
        ADT_A08,
        ADT_A28,
        ADT_A31,
        DFT_P03,
        ORU_R01,
        SIU_S12,
        SIU_S13,
        SIU_S14,
        SIU_S15,
        SIU_S26,
        CCDA_CS,
        VXU_V04,
        QBP_Q11
    }
}
