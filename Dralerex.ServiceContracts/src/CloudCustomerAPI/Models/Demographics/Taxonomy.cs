using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// Only Validate carries a rule here; through IValidatableObject, Validator calls it when the
    /// object is validated.
    /// </summary>
    public class Taxonomy : IValidatableObject
    {
        public string TaxonomyID { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            // Either identifier is enough; empty strings count as missing, same as null.
            if (string.IsNullOrEmpty(this.TaxonomyID) && string.IsNullOrEmpty(this.Code))
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("TaxonomyID or Code must be provided.");
        }
    }
}
