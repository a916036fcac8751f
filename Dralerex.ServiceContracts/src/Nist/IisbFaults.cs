/*
 * Defines three fault bodies in the urn:cdc:iisb:2011 XML namespace, each serialized as Code,
 * Reason and Detail elements in that fixed order. The types differ only in how Code is typed:
 * SecurityFault keeps it as a string marked as an XML Schema integer, while the other two use int.
 */
using System;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.Nist
{
    /// <summary>
    ///     Exceptions that come from the NIST 2014 EHR/Immunization Server code
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "urn:cdc:iisb:2011")]
    public class MessageTooLargeFault
    {
        /// <summary>
        /// XmlSerializer requires Order on every member once any member of the type sets it, so a
        /// new member here needs an Order too.
        /// </summary>
        [XmlElement(Order = 0)]
        public int Code { get; set; }

        [XmlElement(Order = 1)]
        public string Reason { get; set; }

        [XmlElement(Order = 2)]
        public string Detail { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:cdc:iisb:2011")]
    public class SoapFault
    {
        [XmlElement(Order = 0)]
        public int Code { get; set; }

        [XmlElement(Order = 1)]
        public string Reason { get; set; }

        [XmlElement(Order = 2)]
        public string Detail { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:cdc:iisb:2011")]
    public class SecurityFault
    {
        /// <summary>
        /// The string holds the integer text exactly as written, while the element is still typed
        /// as xs:integer rather than int.
        /// </summary>
        [XmlElement(Order = 0, DataType = "integer")]
        public string Code { get; set; }

        [XmlElement(Order = 1)]
        public string Reason { get; set; }

        [XmlElement(Order = 2)]
        public string Detail { get; set; }
    }
}
