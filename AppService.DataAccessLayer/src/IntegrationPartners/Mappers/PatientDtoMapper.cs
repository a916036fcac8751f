/*
 * Extracts the first patient's first identifier value from a FHIR patient bundle into a
 * PatientDto.
 */
using System.Linq;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Fhir.Structures;
using AppService.Core.Models.IntegrationPartners;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.IntegrationPartners.Mappers
{
    public class PatientDtoMapper : ITypeMapper<Bundle<Patient>, PatientDto>
    {
        public PatientDto Map(Bundle<Patient> source)
        {
            // An empty or missing entry or identifier list returns null.
            if (source == null ||
                source.entry == null ||
                string.IsNullOrWhiteSpace(source.entry.FirstOrDefault()?.resource?.identifier?.FirstOrDefault()?.value))
            {
                return null;
            }

            // Indexing [0] cannot fail here because the guard above already found a first entry
            // and identifier with a non-blank value. Later entries and identifiers are ignored.
            return new PatientDto
            {
                PatientIdentifier = source.entry[0].resource.identifier[0].value
            };
        }
    }
}
