/*
 * Allergy entries and their reactions, kept as session-scoped records with an internal ID and a
 * caller-supplied ExternalID. DataAnnotations attributes set length limits and required fields.
 * ValidEnum and RequiredEnum mark enum properties, and onset precision is serialized through
 * EnumValueJsonConverter. AllergyReaction links to its allergy by AllergyID or AllergyExternalID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MaxLengthAttribute = System.ComponentModel.DataAnnotations.MaxLengthAttribute;
using MinLengthAttribute = System.ComponentModel.DataAnnotations.MinLengthAttribute;
using Newtonsoft.Json;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class Allergy
    {
        public long ID { get; set; }

        public long SessionID { get; set; }

        [MaxLength(50)]
        public string ExternalID { get; set; }

        public bool IsCurrent { get; set; }

        public CodeableConcept Code { get; set; }

        [ValidEnum]
        public RxNormTermType? RxNormType { get; set; }

        public bool? IsAdverseReaction { get; set; }

        [Dralerex.ServiceContracts.EnterpriseErx.Attributes.DateOnly]
        public DateTime? OnsetDate { get; set; }

        [JsonConverter(typeof(EnumValueJsonConverter))]
        [ValidEnum]
        public DatePrecision? OnsetDatePrecision { get; set; }

        /// <summary>
        /// Status is not nullable, unlike the optional enums beside it, so an omitted value leaves
        /// the enum's zero value; it is marked RequiredEnum rather than ValidEnum.
        /// </summary>
        [RequiredEnum]
        public AllergyStatus Status { get; set; }

        [ValidEnum]
        public AllergySeverity? Severity { get; set; }

        public string Comments { get; set; }

        public DateTimeOffset? DateDeleted { get; set; }
    }

    public class AllergyReaction
    {
        public long ID { get; set; }

        public long SessionID { get; set; }

        [MaxLength(50)]
        public string ExternalID { get; set; }

        public long AllergyID { get; set; }

        [MaxLength(50)]
        public string AllergyExternalID { get; set; }

        [MaxLength(10)]
        public string SynonymID { get; set; }

        [MaxLength(18)]
        public string Snomed { get; set; }

        public DateTimeOffset? DateDeleted { get; set; }

        /// <summary>
        /// Name is the only required field of a reaction, capped at 150 characters.
        /// </summary>
        [MaxLength(150), Required]
        public string Name { get; set; }
    }
}
