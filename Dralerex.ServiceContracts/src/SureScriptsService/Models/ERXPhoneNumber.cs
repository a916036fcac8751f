/*
 * Represents a phone entry whose PhoneNumber string holds area code, local number and an optional
 * 'x' extension in one value. AreaCode and Number are recomputed from that string on every read
 * and are never serialized. Extension is a separate stored property, not parsed out of
 * PhoneNumber.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [DataContract(Name = "phoneNumber")]
    [XmlRoot("phoneNumber")]
    public class ERXPhoneNumber
    {
        [DataMember(Name = "phoneNumberID")]
        [XmlAttribute("phoneNumberID")]
        public string PhoneNumberID { get; set; }

        [DataMember(Name = "activityID")]
        [XmlAttribute("activityID")]
        public int ActivityID { get; set; }

        [DataMember(Name = "appliesToReceiver")]
        [XmlAttribute("appliesToReceiver")]
        public bool AppliesToReceiver { get; set; }

        [DataMember(Name = "appliesToSender")]
        [XmlAttribute("appliesToSender")]
        public bool AppliesToSender { get; set; }

        [XmlIgnore]
        public string AreaCode
        {
            get { return GetAreaCode(); }
        }

        [XmlIgnore]
        public string Number
        {
            get { return GetNumber(); }
        }

        [DataMember(Name = "extension")]
        [XmlAttribute("extension")]
        public string Extension { get; set; }

        [DataMember(Name = "phoneNumber")]
        [XmlAttribute("phoneNumber")]
        public string PhoneNumber { get; set; }

        [DataMember(Name = "phoneQualifier")]
        [XmlAttribute("phoneQualifier")]
        public string PhoneQualifier { get; set; }

        [DataMember(Name = "phoneQualifierDescription")]
        [XmlAttribute("phoneQualifierDescription")]
        public string PhoneQualifierDescription { get; set; }

        [DataMember(Name = "ncpdpid")]
        [XmlAttribute("ncpdpid")]
        public string NCPDPID { get; set; }

        /// <summary>
        /// Returns the first three characters. PhoneNumber must not be null, and when it is not
        /// empty it needs at least three characters; an empty string gives an empty area code.
        /// </summary>
        protected string GetAreaCode()
        {
            string areaCode = "";

            if (PhoneNumber.Length > 0)
            {
                areaCode = PhoneNumber.Substring(0, 3);
            }

            return areaCode;
        }

        /// <summary>
        /// Skips the three area code digits and stops before any 'x'; for "5551234567x12"
        /// the extension starts at 10, so the length is 7 and the result is "1234567".
        /// </summary>
        protected string GetNumber()
        {
            string number = "";
            // IndexOf returns -1 when there is no 'x', which selects the no-extension length on
            // the next line.
            int extensionPosition = PhoneNumber.IndexOf('x');
            // Without an extension the length is the total minus three, for example ten characters
            // give seven.
            int lengthPosCount = (extensionPosition > -1 ? extensionPosition - 3 : PhoneNumber.Length - 3);

            // Only an empty PhoneNumber skips the cut and returns an empty string; any other value
            // needs at least three characters before the 'x' or the end.
            if (PhoneNumber.Length > 0)
            {
                number = PhoneNumber.Substring(3, lengthPosCount);
            }

            return number;
        }
    }
}
