using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// An entity that guarantees payment; once it has an ID it must carry an account number.
    /// </summary>
    public class Guarantor: Entity, IValidatableObject
    {
        /// <summary>
        /// Exactly 10 characters and assigned by the service.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string GuarantorID { get; set; }

        /// <summary>
        /// Account number assigned to a guarantor at the account level (e.g. "HH123-89") required if this entity
        /// is a guarantor but not required if this entity is not a guarantor.
        /// </summary>
        [MaxLength(15)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Identifies a previous account number for a guarantor.
        /// </summary>
        [MaxLength(15)]
        public string LegacyAccountNumber { get; set; }

		/// <summary>
		/// Runs only after attribute checks pass, so AccountNumber is already at most 15
		/// characters.
		/// </summary>
		public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
		{
			// New guarantors with no ID skip the check; an existing one with a null or empty
			// AccountNumber fails.
			if ((!string.IsNullOrEmpty(this.GuarantorID)) && (string.IsNullOrEmpty(this.AccountNumber)))
				yield return new ValidationResult("AccountNumber is required.", new string[] { "AccountNumber" });
		}
	}
}
