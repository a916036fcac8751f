/*
 * A customer contract that extends the base customer type with a login ID and a document service
 * URL, both serialized as data members.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [DataContract]
    [Serializable]
    public class DaaSClusterCustomer : RazorCustomer
    {
        [DataMember]
        public string RazorLoginID { get; set; }

        [DataMember]
        public string DocumentServiceUrl { get; set; }
    }
}
