/*
 * A data contract returned for a token. It carries the user's ID, username and external ID, a
 * walkthrough flag, a list of customers and a login URL.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [DataContract]
    [Serializable]
    public class TokenResponse
    {
        [DataMember]
        public Guid UserID { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public bool ShowWalkthrough { get; set; }

        [DataMember]
        public IList<RazorCustomer> Customers { get; set; }

        [DataMember]
        public string LoginUrl { get; set; }
    }
}
