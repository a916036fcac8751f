/*
 * Links a person, by the required PersonID, to an employing Organization, with optional start and
 * end dates.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class Employment
    {
        /// <summary>
        /// Together the two length checks demand exactly ten characters, but a null ID passes both.
        /// </summary>
        [ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string EmploymentID { get; set; }

        [Required]
        public string PersonID { get; set; }

        public Organization Organization { get; set; }
        [DateOnly]
        public DateTime? StartDate { get; set; }
        [DateOnly]
        public DateTime? EndDate { get; set; }
    }
}
