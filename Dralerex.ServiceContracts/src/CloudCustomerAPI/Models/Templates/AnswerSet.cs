/*
 * Describes an answer set attached to a template: its description, flags for default, activation,
 * preview and predefined state, and creation and concept details marked read-only.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Templates
{
    /// <inheritdoc cref="IAnswerSet"/>
    public class AnswerSet
    {
        public string AnswerSetID { get; set; }

        /// <summary>
        /// Validation rejects a null TemplateID and, under Required's defaults, an empty or
        /// whitespace one.
        /// </summary>
        [Required]
        public string TemplateID { get; set; }

        /// <summary>
        /// Descriptions over 100 characters fail validation; null passes.
        /// </summary>
        [MaxLength(100)]
        public string Description { get; set; }

        public bool IsDefault { get; set; }
        public bool IsActivated { get; set; }
        public bool IsPreview { get; set; }
        public bool IsPredefined { get; set; }

        [ReadOnly(true)]
        public string CreatedByLoginID { get; set; }

        [ReadOnly(true)]
        public bool IsChronicCoreConcept { get; set; }

        [ReadOnly(true)]
        public CodeableConcept CoreConcept { get; set; }

        [ReadOnly(true)]
        public DateTimeOffset DateCreated { get; set; }
    }
}
