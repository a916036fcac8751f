using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Cigarette Use
    /// </summary>
    /// <remarks>
    /// When the <c>Category</c> is <see cref="SocialHistoryCategory.Habit_Cigarettes"/>
    /// <para />
    /// the <c>Type</c> is the subcategory; unused properties are ignored
    /// <para />
    /// Required:<br />
    /// - <c>PatientID</c><br />
    /// <para />
    /// Nullable but recommended:<br />
    /// - <c>Usuage</c><br />
    /// - <c>PackYears</c>
    /// </remarks>
    public class SocialHistoryCigarette : IValidatableObject
    {
        /// <summary>
        /// Identifier for this entity (SocialHistoryCigaretteID)
        /// </summary>
        public string SocialHistoryCigaretteID { get; set; }

        /// <summary>
        /// Patient id AND the Dependent Of Patient ID, if applicable (PatientID)
        /// </summary>
        [Required]
        [ReadOnly(true)]
        public string PatientID { get; set; }

        /// <summary>
        /// Category (Category: Required)
        /// </summary>
        /// <remarks>
        /// <c>Category</c> must be <see cref="SocialHistoryCategory.Habit_Cigarettes"/>
        /// </remarks>
        [Required]
        [ReadOnly(true)]
        public SocialHistoryCategory Category { get; set; }

        /// <summary>
        /// Type, invalid for cigarettes (Type)
        /// </summary>
        /// <remarks>
        /// This value <b>must</b> be <c>null</c>
        /// </remarks>
        [ReadOnly(true)]
        public SocialHistoryType? Type { get; set; }

        /// <summary>
        /// Usage (Usuage)
        /// </summary>
        public CodeableConcept Usage { get; set; }

        /// <summary>
        /// Quantity (Quantity)
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// Frequency (Frequency)
        /// </summary>
        public SocialHistoryFrequency? Frequency { get; set; }

        /// <summary>
        /// PackYears (PackYears)
        /// </summary>
        public int? PackYears { get; set; }

        /// <summary>
        /// DateCreated (DateCreated)
        /// </summary>
        [ReadOnly(true)]
        public DateTimeOffset DateCreated { get; set; }

        /// <summary>
        /// LastUpdated (LastUpdated)
        /// </summary>
        [ReadOnly(true)]
        public DateTimeOffset LastUpdated { get; set; }

        /// <summary>
        /// Runs alongside the attribute checks, so a record can pass [Required] and still fail
        /// here; every failing rule is yielded, so a bad Category and a non-null Type give two
        /// results.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Any category other than Habit_Cigarettes is rejected, since this type only carries
            // cigarette use and the other categories need other fields.
            if (Category != SocialHistoryCategory.Habit_Cigarettes)
                yield return new ValidationResult(String.Format("Category [{0}] is not socialHistoryCigarette.Category.", Category), new[] { nameof(Category) });

            // Type is the subcategory for other categories and has no meaning for cigarettes, so
            // any value, even a valid enum member, fails validation.
            if (Type != null)
                yield return new ValidationResult(String.Format("Type [{0}] is not valid for Category Cigarettes.", Type), new[] { nameof(Type) });
        }
    }
}
