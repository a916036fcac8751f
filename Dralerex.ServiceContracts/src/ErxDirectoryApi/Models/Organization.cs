/*
 * Organization under a customer, with annotations for validation: a read-only ID, a required
 * customer ID, an external ID of up to 50 characters, a required name of up to 255, and a
 * registration name.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class Organization
    {
        [ReadOnly(true)]
        public int ID { get; set; }

        [Required]
        public int CustomerID { get; set; }
          
        [MaxLength(50)]
        public string ExternalID { get; set; }
          
        [Required]
        [MaxLength(255)]
        public string Name { get; set; }

        public string RegistrationName { get; set; }
    }
}
