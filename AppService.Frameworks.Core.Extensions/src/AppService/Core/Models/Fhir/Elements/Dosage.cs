/*
 * Model a FHIR Dosage with lowercase names matching FHIR JSON. Its quantities use SimpleQuantity
 * from the Request namespace, hence that using.
 */
using AppService.Core.Models.Fhir.Request;

namespace AppService.Core.Models.Fhir.Elements
{
    /// <summary>
    /// How a medication is taken (FHIR Dosage).
    /// </summary>
    public partial class Dosage
    {
        public string text { get; set; }
        public CodeableConcept site { get; set; }
        public CodeableConcept route { get; set; }
        /// <summary>
        /// Non-nullable, so an absent value reads false.
        /// </summary>
        public bool asNeededBoolean { get; set; }
        public SimpleQuantity doseQuantity { get; set; }
        public SimpleQuantity rateQuantity { get; set; }
    }
}
