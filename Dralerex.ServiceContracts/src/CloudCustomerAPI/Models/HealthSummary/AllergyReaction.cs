/*
 * One reaction tied to an allergy through AllergyID, with the reaction itself coded as a
 * CodeableConcept.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class AllergyReaction
    {
        public string AllergyReactionID { get; set; }

        public string AllergyID { get; set; }

        public CodeableConcept Code { get; set; }
    }
}
