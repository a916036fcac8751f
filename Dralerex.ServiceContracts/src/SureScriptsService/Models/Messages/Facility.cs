/*
 * Describes a facility by identification, name, address and communication numbers; the constructor
 * creates each child object, so callers can set fields without null checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Facility")]
    public class Facility
    {
        public Facility()
        {
            Identification = new Identification();
            Address = new Address();
            CommunicationNumbers = new List<Communication>();
        }

        public Identification Identification { get; set; }

        public String FacilityName { get; set; }

        public Address Address { get; set; }

        /// <summary>
        /// XmlArray puts the entries inside one CommunicationNumbers element as Communication
        /// items, and the empty list from the constructor still writes an empty wrapper.
        /// </summary>
        [XmlArray("CommunicationNumbers")]
        [XmlArrayItem("Communication")]
        public List<Communication> CommunicationNumbers { get; set; }
    }
}
