/*
 * Extends MedicalFacility with a read-only 10-character ID, a short name, and a time zone held
 * both as an ID string and as a Shared.TimeZone object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class InternalMedicalFacility : MedicalFacility, IValidatableObject
    {
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string InternalMedicalFacilityID { get; set; }

        public string ShortName { get; set; }

        public string TimeZoneID { get; set; }

        public Shared.TimeZone TimeZone { get; set; }

        /// <summary>
        /// Adds a rule the attributes cannot express: MedicalFacility only caps FacilityCode at 5
        /// characters, so a null or empty code yields one result tied to FacilityCode, and a valid
        /// code here is 1 to 5 characters.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrEmpty(this.FacilityCode))
                yield return new ValidationResult("Facility Code is required.", new string[] { "FacilityCode" });
        }
    }
}
