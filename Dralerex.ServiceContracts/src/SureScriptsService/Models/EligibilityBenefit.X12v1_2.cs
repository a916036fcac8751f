/*
 * Maps one EB segment onto properties: the five Location-tagged strings are read from fixed
 * element positions, and two description properties look their codes up in SurescriptCodeMapLoader
 * on every read.
 */
using System.Collections.Generic;
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("EB")]
    public class EligibilityBenefit
    {
        [Location(2, 2, 0)]
        public string EntityIdentifierCode { get; set; }
        [Location(4, 2, 0)]
        public string ServiceTypeCode { get; set; }
        [Location(5, 3, 0)]
        public string InsuranceTypeCode { get; set; }
        [Location(6, 15, 0)]
        public string PlanCoverageDescription { get; set; }
        [Location(8, 18, 0)]
        public string MonetaryAmount { get; set; }
        /// <summary>
        /// Unlike the insurance description, this one calls the lookup even for a null code; both
        /// empty setters accept assigned values and discard them.
        /// </summary>
        public string EntityIdentifierCodeDescription { get { return SurescriptCodeMapLoader.Description(EntityIdentifierCode, SurescriptTag.EBIdentifierType);} set{} }
        public string InsuranceTypeCodeDescription { get { return InsuranceTypeCode != null ? SurescriptCodeMapLoader.Description(InsuranceTypeCode, SurescriptTag.EBInsuranceType) : null; } set { } }
        public IList<AAA> BenefitValidation { get; set; }
        public IList<Message> MSG { get; set; }
        public IList<Date> BenefitDate { get; set; }
        public SubscriberBenefitRelatedEntityName BenefitRelatedEntityName { get; set; }
    }
}
