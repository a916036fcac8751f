/*
 * A plan type made of a required code and a required description, plus an ID marked ReadOnly.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Insurance
{
    public class InsurancePlanType
    {
        /// <summary>
        /// For a string, Required rejects null, empty and whitespace-only values.
        /// </summary>
        [Required]
        public string Code { get; set; }
        [Required]
        public string Description { get; set; }

        [ReadOnly(true)]
        public string InsurancePlanTypeID { get; set; }
    }
}
