/*
 * A data contract for a user account. It holds the ID, username, status ID and description,
 * optional last-access time, application type ID, security pin, external ID and an active flag.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [DataContract]
    [Serializable]
    public class User
    {
        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public int UserStatusID { get; set; }

        [DataMember]
        public string UserStatusDescription { get; set; }

        /// <summary>
        /// Nullable, so a user with no recorded access carries null instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? LastAccessedDate { get; set; }

        [DataMember]
        public int ApplicationTypeID { get; set; }

        [DataMember]
        public string SecurityPin { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public bool CustomerUser_IsActive { get; set; }
    }
}
