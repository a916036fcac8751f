/*
 * Data contract for one user record: a clinic number, a network address, name parts, contact and
 * postal fields, and an optional message system type.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageColoUser
    {
        [DataMember]
        public int ClinicID { get; set; }
        [DataMember]
        public string NetworkAddress { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public string Fax { get; set; }
        [DataMember]
        public string AddressLine1 { get; set; }
        [DataMember]
        public string AddressLine2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string Zip { get; set; }
        /// <summary>
        /// Nullable, so an absent system type stays distinct from every defined value.
        /// </summary>
        [DataMember]
        public MessageSystemType? SystemType { get; set; }

        /// <summary>
        /// Null parts become empty text in the interpolation, so a user with only NetworkAddress
        /// "a" renders as two spaces followed by "(a)".
        /// </summary>
        public override string ToString()
        {
            return $"{FirstName} {LastName} ({NetworkAddress})";
        }
    }
}
