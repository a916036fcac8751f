/*
 * A data contract that bundles a user's IDs, customer, token and its validity flag, patient
 * identifiers, username, password and registration email, all as data members.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [DataContract]
    [Serializable]
    public class UserAccountCredentials
    {
        /// <summary>
        /// ExternalID is an int here, while both User contracts hold it as a string.
        /// </summary>
        [DataMember]
        public int ExternalID { get; set; }

        [DataMember]
        public Guid UserID { get; set; }

        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public bool IsTokenValid { get; set; }

        [DataMember]
        public int MasterPatientID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string RegistrationEmailAddress { get; set; }

        [DataMember]
        public string ExternalPatientID { get; set; }
    }
}
