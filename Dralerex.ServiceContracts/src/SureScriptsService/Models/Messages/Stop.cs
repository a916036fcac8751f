/*
 * Wraps one optional stop indicator string; when it is null the Stop element is written empty.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Stop")]
    public class Stop
    {

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("StopIndicator")]
        public string StopIndicator { get; set; }

    }
}
