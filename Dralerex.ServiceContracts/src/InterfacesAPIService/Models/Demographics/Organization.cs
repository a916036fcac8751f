namespace Dralerex.ServiceContracts.InterfacesAPIService.Models.Demographics
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Represents an Organization.
    /// </summary>
	[DataContract]
	[Serializable]
    public class Organization
    {
        /// <summary>
        /// the generated identifier.
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// the identifier supplied by the client.
        /// </summary>
        [DataMember]
        public string EntityID { get; set; }

        /// <summary>
        /// the organization name.
        /// </summary>
        [DataMember]
        public string OrganizationName { get; set; }

        /// <summary>
        /// the address of this organization <see cref="Address"/>
        /// </summary>
        [DataMember]
        public Address Address { get; set; }
    }
}
