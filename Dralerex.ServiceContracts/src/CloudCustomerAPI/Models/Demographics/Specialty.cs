/*
 * A specialty given as an ID and a description, both marked DataMember.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class Specialty
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string SpecialtyID { get; set; }
    }
}
