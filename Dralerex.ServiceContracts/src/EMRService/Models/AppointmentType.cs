/*
 * Data contract for an appointment type with ID, description and a required flag; its DataMember
 * attributes omit Name, so wire names follow the property names.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class AppointmentType
    {
        [DataMember]
        public string AppointmentTypeID { get; set; }
        [DataMember]
        public string AppointmentTypeDescription { get; set; }
        [DataMember]
        public bool IsRequired { get; set; }
    }
}
