/*
 * Gives MedicationStatement its list of Dosage instructions, declared apart from its other fields.
 */
using System.Collections.Generic;
using AppService.Core.Models.Fhir.Elements;

namespace AppService.Core.Models.Fhir.Resources
{
    public partial class MedicationStatement
    {
        public List<Dosage> dosage { get; set; }
    }
}
