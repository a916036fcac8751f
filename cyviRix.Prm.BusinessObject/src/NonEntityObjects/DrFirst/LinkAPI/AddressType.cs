/*
 * A postal address with an optional latitude and longitude.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System.Xml.Serialization;
    using System;
    public class AddressType
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public double Latitude { get; set; }
        /// <summary>
        /// A double cannot be null, so Latitude and Longitude are written only when their Specified
        /// flags are true; if a flag is left false, that element is omitted.
        /// </summary>
        [XmlIgnore]
        public bool LatitudeSpecified { get; set; }
        public double Longitude { get; set; }
        [XmlIgnore]
        public bool LongitudeSpecified { get; set; }
    }
}
