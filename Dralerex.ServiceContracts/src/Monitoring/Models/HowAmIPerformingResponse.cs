/*
 * Adds a memory usage figure and a duration to the basic online check result.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.Monitoring.Models
{
    [DataContract]
    public class HowAmIPerformingResponse : AmIOnlineResponse
    {
        [DataMember]
        public long MemoryUsage { get; set; }
        [DataMember]
        public TimeSpan Duration { get; set; }
    }
}
