/*
 * A practitioner is a person with a name, national provider identifier, UPIN and certification;
 * its search request adds an NPI filter.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class Practitioner : Person
    {
        public string Name { get; set; }
        public string NationalProviderIdentifier { get; set; }
        public string UPIN { get; set; }
        public ProviderCertification Certification { get; set; }
    }

    public class PractitionerSearchRequest : PersonSearchRequest
    {
        public string NPI { get; set; }
    }
}
