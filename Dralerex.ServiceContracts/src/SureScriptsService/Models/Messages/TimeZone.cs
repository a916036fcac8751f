/*
 * Holds a time zone identifier and a difference quantity, both kept as strings.
 */
using System;
using System.Xml.Serialization;


namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// Inside this namespace the name TimeZone resolves to this class ahead of System.TimeZone.
    /// </summary>
    [XmlRoot("TimeZone")]
    public class TimeZone
    {
        public string TimeZoneIdentifier { get; set; }
        public string TimeZoneDifferenceQuantity { get; set; }

    }
}
