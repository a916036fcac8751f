/*
 * Holds one recorded allergy, which the mapper copies field by field into an RxAllergy.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class AllergyOptional
    {
        public SNOMEDAdverseEventCode AdverseEvent { get; set; }
        public DrugProductEldeNorhText DrugProductCoded { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public SNOMEDCode ReactionCoded { get; set; }
        public SNOMEDCode SeverityCoded { get; set; }
        public SourceOfInformation SourceOfInformation { get; set; }
        /// <summary>
        /// When false, the mapper gives null for SourceOfInformation, so the enum's default member
        /// is never read as a real value.
        /// </summary>
        public bool SourceOfInformationSpecified { get; set; }
    }
}
