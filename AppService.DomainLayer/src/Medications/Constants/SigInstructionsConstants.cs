/*
 * Holds the names of sig instruction controls as string constants. Besides startText and endText,
 * five controls each have a matching post control whose name starts with "post".
 */
namespace AppService.DomainLayer.Medications.Constants
{
    public static class SigInstructionsConstants
    {
        /// <summary>
        /// These are const, so their values are compiled into any calling assembly; changing one
        /// means rebuilding those callers too.
        /// </summary>
        public const string StartTextControlName = "startText";
        public const string DosageQuantityControlName = "dosage";
        public const string PostDosageQuantityControlName = "postDosage";
        public const string DosageUomControlName = "unit";
        public const string PostDosageUomControlName = "postUnit";
        public const string RouteControlName = "route";
        public const string PostRouteControlName = "postRoute";
        public const string FrequencyControlName = "frequency";
        public const string PostFrequencyControlName = "postFrequency";
        public const string BririrenControlName = "bririren";
        /// <summary>
        /// The casing "postBRIRIREN" differs from the bririren control; callers match these strings exactly.
        /// </summary>
        public const string PostBririrenControlName = "postBRIRIREN";
        public const string EndTextControlName = "endText";
    }
}
