namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IRxParseDirectionService
    {
        /// <summary>
        /// Splits prescription directions ("Take 1 tablet by mouth twice daily as needed for pain") into the
        /// parts of a sig, matched to the medication lists of the context. Text it does not understand is
        /// returned whole as StartText.
        /// </summary>
        PrescriptionAttributes InstructionBririrenRouteFromParser(global::Neo.Core.ObjectContext objectContext, string directions);
    }

    /// <summary>
    /// The parts of parsed prescription directions: the text of each part, the list entry it matched
    /// (Normalized*Uid, Guid.Empty when none) and free text kept around them (the Post* texts).
    /// </summary>
    public class PrescriptionAttributes
    {
        public string StartText { get; set; }
        public string Action { get; set; }
        public global::System.Guid NormalizedActionUid { get; set; }
        public string PostActionText { get; set; }
        public string NormalizedDosageQuantity { get; set; }
        public string PostDosageQuantityText { get; set; }
        public string DosageUnit { get; set; }
        public global::System.Guid NormalizedDosageUnitUid { get; set; }
        public string PostDosageUnitText { get; set; }
        public string Route { get; set; }
        public global::System.Guid NormalizedRouteUid { get; set; }
        public string PostRouteText { get; set; }
        public string Frequency { get; set; }
        public global::System.Guid NormalizedFrequencyUid { get; set; }
        public string PostFrequencyText { get; set; }
        public bool NormalizedIsBririren { get; set; }
        public string PostBririrenText { get; set; }
        public string BRIRIRENReason { get; set; }
        public global::System.Guid NormalizedBRIRIRENReasonUid { get; set; }
        public string EndText { get; set; }
    }
}
