/*
 * Defines WCF message contracts for a connectivity test and for a single-message submission, each
 * as a request and response pair wrapped in elements of the urn:cdc:iisb:2011 namespace. The
 * wrapper name on each request gives the operation element, and the wrapper on each response adds
 * a Response suffix. Body members are written in their Order values. Every XmlElement is marked
 * nullable, which under XmlSerializer writes a null as an xsi:nil element instead of dropping it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.Nist
{
    /// <summary>
    ///     Classes to deal with the connection to the NIST IIS HUB
    /// </summary>
    [MessageContract(WrapperName = "connectivityTest", WrapperNamespace = "urn:cdc:iisb:2011", IsWrapped = true)]
    public class ConnectivityTestRequest
    {
        [MessageBodyMember(Namespace = "urn:cdc:iisb:2011", Order = 0)]
        [XmlElement("echoBack", IsNullable = true)]
        public string EchoBack;
    }

    [MessageContract(WrapperName = "connectivityTestResponse", WrapperNamespace = "urn:cdc:iisb:2011", IsWrapped = true
        )]
    public class ConnectivityTestResponse
    {
        /// <summary>
        /// "return" is a C# keyword, so the field is named Return and the XmlElement name restores
        /// the lower-case element name.
        /// </summary>
        [MessageBodyMember(Namespace = "urn:cdc:iisb:2011", Order = 0)]
        [XmlElement("return", IsNullable = true)]
        public string Return;
    }

    [MessageContract(WrapperName = "submitSingleMessage", WrapperNamespace = "urn:cdc:iisb:2011", IsWrapped = true)]
    public class SubmitSingleMessageRequest
    {
        /// <summary>
        /// The credentials travel in the message body as plain string elements, ahead of the
        /// facility id and the HL7 text.
        /// </summary>
        [MessageBodyMember(Namespace = "urn:cdc:iisb:2011", Order = 0)]
        [XmlElement("username", IsNullable = true)]
        public string Username;

        [MessageBodyMember(Namespace = "urn:cdc:iisb:2011", Order = 1)]
        [XmlElement("password", IsNullable = true)]
        public string Password;

        [MessageBodyMember(Namespace = "urn:cdc:iisb:2011", Order = 2)]
        [XmlElement("facilityID", IsNullable = true)]
        public string FacilityID;

        /// <summary>
        /// This holds the whole HL7 message as one string, and Order 3 places it after the three
        /// identity fields.
        /// </summary>
        [MessageBodyMember(Namespace = "urn:cdc:iisb:2011", Order = 3)]
        [XmlElement("hl7Message", IsNullable = true)]
        public string Hl7Message;
    }

    [MessageContract(WrapperName = "submitSingleMessageResponse", WrapperNamespace = "urn:cdc:iisb:2011", IsWrapped = true
        )]
    public class SubmitSingleMessageResponse
    {
        /// <summary>
        /// This uses the same lower-case return element as the connectivity test response.
        /// </summary>
        [MessageBodyMember(Namespace = "urn:cdc:iisb:2011", Order = 0)]
        [XmlElement("return", IsNullable = true)]
        public string Return;
    }
}
