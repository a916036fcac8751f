/*
 * Holds directory details for an account and keeps the active window as nullable dates, which are
 * written through formatted string twins.
 */
using System;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
	public class DirectoryInformation
	{
        public String PortalID { get; set; }
		
        public String AccountID { get; set; }
		
        public String ServiceLevel { get; set; }
		
        /// <summary>
        /// Returns null when the date is unset, so the element is omitted; the empty setter only
        /// keeps the property read-write for XmlSerializer, so incoming text is dropped and
        /// ActiveStartTime stays unset after reading.
        /// </summary>
        [XmlElement("ActiveStartTime")]
        public String ActiveStartTimeDisplay
        {
            get
            {
                return ActiveStartTime.HasValue ? ActiveStartTime.Value.ToString(SurescriptsConstants.UTCFormat) : null;
            }
            set { }
        }

        [XmlElement("ActiveEndTime")]
        public String ActiveEndTimeDisplay
        {
            get
            {
                return ActiveEndTime.HasValue ? ActiveEndTime.Value.ToString(SurescriptsConstants.UTCFormat) : null;
            }
            set { }
        }
		[XmlIgnore]
        public DateTime? ActiveStartTime { get; set; }
		
        [XmlIgnore]
        public DateTime? ActiveEndTime { get; set; }
	}
}
