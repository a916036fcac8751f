/*
 * Maps medication SIG business objects to FHIR Medication resources, one per item, and
 * materializes the result with ToList. Each resource holds one RxNorm coding.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    using Medication = AppService.Core.Models.Fhir.Resources.Medication;

    public class MedicationMapper : ITypeMapper<IEntityObjectList<MedicationSIG>,List<Medication>>
    {
        public List<Medication> Map(IEntityObjectList<MedicationSIG> source)
        {
            return source.Select(medication => new Medication()
            {
                code = new CodeableConcept()
                {
                    coding = new List<Coding>()
                    {
                        new Coding()
                        {
                            // The RxNorm code comes from the SIG, and the display text is its
                            // FullTextSIG, read through the MedicationSIGBase type.
                            code = medication.RXNORMCode,
                            system = "http://www.nlm.nih.gov/research/umls/rxnorm",
                            display = ((MedicationSIGBase)medication).FullTextSIG
                        }
                    }
                }
            }).ToList();
        }
    }
}
