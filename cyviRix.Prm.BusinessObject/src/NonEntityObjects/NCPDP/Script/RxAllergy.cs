using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Allergy entry. Type and NoKnownAllergies both express "no known allergies", and nothing here
    /// keeps the two consistent.
    /// </summary>
    public class RxAllergy
    {
        /// <summary>
        /// Type defaults to Allergies, the first enum member, when unset.
        /// </summary>
        public RxAllergyItemType Type { get; set; }
        public RxCode ReactionCoded { get; set; }
        public RxCode SeverityCoded { get; set; }
        public RxCode AdverseEvent { get; set; }
        public RxCode DrugProductCoded { get; set; }
        public DateTime? EffectiveDate { get; set; }
        /// <summary>
        /// Each date is written only when it is set, through the ShouldSerialize convention.
        /// </summary>
        public bool ShouldSerializeEffectiveDate() { return EffectiveDate.HasValue; }
        public DateTime? ExpirationDate { get; set; }
        public bool ShouldSerializeExpirationDate() { return ExpirationDate.HasValue; }
        public string SourceOfInformation { get; set; }
        /// <summary>
        /// If present, the patient has no active allergies, per the providers's assessment.
        /// </summary>
        /// <remarks>Element: Rx.NoKnownAllergies | Values: Y,N | Format:</remarks>
        public bool? NoKnownAllergies { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        public enum RxAllergyItemType
        {
            Allergies,
            NoKnownAllergies
        }
    }
}
