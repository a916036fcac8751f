/*
 * Data contract pairing a numeric ID with a name for one scheduled message type.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [DataContract()]
    public class ScheduleMessageType
    {
        [DataMember()]
        public int ID { get; set; }
        [DataMember()]
        public string Name { get; set; }
    }
}
