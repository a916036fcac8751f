/*
 * Models FHIR's containers. A Bundle's entries each wrap one resource, and the non-generic Bundle
 * and Entry fix that resource type to Resource. Binary holds content with its type, and
 * MessageHeader is built on DomainResource.
 */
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

    public partial class Bundle : Bundle<Resource>
    {
        public string type { get; set; }
    }

    public partial class Bundle<T>
    {
        public List<Entry<T>> entry { get; set; }
        /// <summary>
        /// total is a plain settable int, not derived from entry, so nothing here keeps it equal to
        /// entry.Count.
        /// </summary>
        public int total { get; set; }
    }

    public partial class Entry : Entry<Resource>
    {
    }

    public partial class Entry<T>
    {
        public T resource { get; set; }
    }

    public partial class MessageHeader : DomainResource
    {
    }

    public partial class PatientDto
    {
        public string PatientIdentifier { get; set; }
    }
}
