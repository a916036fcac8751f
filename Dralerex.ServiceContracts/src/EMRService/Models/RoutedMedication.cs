/*
 * Obsolete data contract pairing an integer ID with a description; the attribute makes the
 * compiler warn at each use.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    [Obsolete]
    public class RoutedMedication
    {
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int ID { get; set; }
    }
}
