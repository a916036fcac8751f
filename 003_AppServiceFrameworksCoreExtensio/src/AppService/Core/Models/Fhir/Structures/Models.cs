using System.Collections.Generic;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects;

namespace AppService.Core.Models.Fhir.Structures
{
    public partial class Binary
    {
        public string content { get; set; }
        public string contentType { get; set; }
    }

    public partial class Bundle
    {
        public List<Entry<Resource>> entry { get; set; }
        public int total { get; set; }
        public string type { get; set; }
    }

    public partial class Bundle<T>
    {
        public int total { get; set; }
    }

    public partial class Entry
    {
        public DomainResource resource { get; set; }
    }

    public partial class Entry<T>
    {
        public DocumentReference resource { get; set; }
    }

    public partial class MessageHeader
    {
    }

    public partial class PatientDto
    {
        public string PatientIdentifier { get; set; }
    }
}
