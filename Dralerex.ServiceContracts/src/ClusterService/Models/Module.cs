/*
 * A data contract for a module tied to a customer, carrying the module's own ID, name and
 * description.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [DataContract]
    [Serializable]
    public class Module
    {
        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
