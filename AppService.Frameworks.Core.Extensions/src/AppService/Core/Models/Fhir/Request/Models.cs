/*
 * Define FHIR query and payload shapes. AllergyIntoleranceRequest, ConditionRequest,
 * MedicationStatementRequest and ObservationRequest share PatientId, Status, QueryOperator,
 * GetLast and an object-typed Inactive, and ObservationRequest adds a LOINC code and name.
 * BundleRequest carries entries of any resource and PatientRequest an id with parameters. The
 * remaining types are FHIR elements: quantities, reference ranges, reactions and stages.
 */
using System.Collections.Generic;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Request.Parameters;

namespace AppService.Core.Models.Fhir.Request
{
    public partial class AllergyIntoleranceRequest
    {
        public bool GetLast { get; set; }
        /// <summary>
        /// Typed object, so any value can be bound; how it is read is left to the code consuming
        /// the request.
        /// </summary>
        public object Inactive { get; set; }
        public string PatientId { get; set; }
        public string QueryOperator { get; set; }
        public string Status { get; set; }
    }

    public partial class BundleRequest
    {
        /// <summary>
        /// Qualified from the global root, so Entry and Resource resolve to the Structures and
        /// Resources types whatever the imports hold. Each entry is typed by the base Resource, so
        /// it can hold any derived resource.
        /// </summary>
        public List<global::AppService.Core.Models.Fhir.Structures.Entry<global::AppService.Core.Models.Fhir.Resources.Resource>> entry { get; set; }
    }

    public partial class ConditionRequest
    {
        public bool GetLast { get; set; }
        public object Inactive { get; set; }
        public string PatientId { get; set; }
        public string QueryOperator { get; set; }
        public string Status { get; set; }
    }

    public partial class MedicationStatementRequest
    {
        public bool GetLast { get; set; }
        public object Inactive { get; set; }
        public string PatientId { get; set; }
        public string QueryOperator { get; set; }
        public string Status { get; set; }
    }

    public partial class ObservationRequest
    {
        public bool GetLast { get; set; }
        public object Inactive { get; set; }
        public string LoincCode { get; set; }
        public string LoincName { get; set; }
        public string PatientId { get; set; }
        public string QueryOperator { get; set; }
        public string Status { get; set; }
    }

    public partial class PatientRequest
    {
        public string id { get; set; }
        public List<Parameter> parameter { get; set; }
    }

    public partial class Quantity
    {
        public string code { get; set; }
        public string system { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// A string rather than a number, here and in SimpleQuantity, so numeric use needs parsing.
        /// </summary>
        public string value { get; set; }
    }

    public partial class Reaction
    {
        public string description { get; set; }
        public CodeableConcept manifestation { get; set; }
        public CodeableConcept substance { get; set; }
    }

    public partial class ReferenceRange
    {
        /// <summary>
        /// The bounds use SimpleQuantity rather than Quantity; the two match field for field but
        /// are separate types.
        /// </summary>
        public SimpleQuantity high { get; set; }
        public SimpleQuantity low { get; set; }
        public CodeableConcept type { get; set; }
    }

    public partial class SimpleQuantity
    {
        public string code { get; set; }
        public string system { get; set; }
        public string unit { get; set; }
        public string value { get; set; }
    }

    public partial class Stage
    {
        public Reference assessment { get; set; }
        public CodeableConcept summary { get; set; }
    }
}
