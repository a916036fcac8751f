/*
 * Holds optional allergy details. The four object-typed members need type tests when read, and the
 * date members may be null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class AllergyOptional
    {
        public object AdverseEvent { get; set; }
        public object DrugProductCoded { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public Extension[] Extension { get; set; }
        public object ReactionCoded { get; set; }
        public object SeverityCoded { get; set; }
        public SourceOfInformation SourceOfInformation { get; set; }
        /// <summary>
        /// The source of information counts as present only when this flag is true. Otherwise the
        /// value is treated as absent.
        /// </summary>
        public bool SourceOfInformationSpecified { get; set; }
    }
}
