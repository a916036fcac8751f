/*
 * A status and description pair that ProblemWrapper lists beside the problems.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [System.Serializable]
    public class ProblemEmpty
    {
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
