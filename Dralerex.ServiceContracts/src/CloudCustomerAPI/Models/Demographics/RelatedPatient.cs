/*
 * Names a related patient by a Required PatientID of exactly 10 characters and its
 * PatientRelationshipType relationship.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class RelatedPatient
    {
        public PatientRelationshipType RelationshipToPatient { get; set; }

        [Required]
        [MinLength(10)]
        [MaxLength(10)]
        public string PatientID { get; set; }
    }
}
