/*
 * A data contract for a user seen at enterprise level. It carries an ID, username, numeric status
 * ID and active flag, all serialized as data members.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models.Enterprise
{
    [Serializable]
    [DataContract]
    public class EnterpriseUser
    {
        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public int UserStatusID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
