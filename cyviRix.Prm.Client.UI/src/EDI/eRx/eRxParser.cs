using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

using AppService.Frameworks.Core.Extensions;
namespace cyviRix.Prm.Client.UI.EDI.eRx
{
    /// <summary>
    /// Parser for e-prescribing view messages. It keeps separate parsed lists for the raw and XML
    /// views and picks one by DisplayType.
    /// </summary>
    internal class eRxParser : EDIParserViewMessage, IEDIParser
    {
        public eRxParser()
        {
            ParsedRawData = new List<ParsedData>();


            ParsedXmlData = new List<ParsedData>();
        }        
        /// <summary>
        /// Get and Set parsed Template data list
        /// </summary>
        public override List<ParsedData> ParsedDataList
        {
            // Any display type other than RAW gets the XML list.
            get
            {
                if (DisplayType.Equals(EDIDisplayType.RAW))
                {
                    return ParsedRawData;
                }
                else
                {
                    return ParsedXmlData;
                }
            }
        }
        /// <summary>
        /// Save overrides for patientUid
        /// </summary>
        /// <param name="attributes"></param>
        protected override void SaveOverrides(string attributes)
        {
            // Each link element is optional. A present element must hold a GUID string or the Guid
            // constructor throws, and any links set before it stay set.
            var attrs = XDocument.Parse(attributes);
            if (attrs.Root.Element("patientuid") != null)
            {
                ViewMessage.PatientUid = new Guid(attrs.Root.Element("patientuid").Value);
            }

            if (attrs.Root.Element("provideruid") != null)
            {
                ViewMessage.ProviderUid = new Guid(attrs.Root.Element("provideruid").Value);
            }

            if (attrs.Root.Element("pharmacyuid") != null)
            {
                ViewMessage.PharmacyUid = new Guid(attrs.Root.Element("pharmacyuid").Value);
            }

            if (attrs.Root.Element("servicesiteuid") != null)
            {
                ViewMessage.ServiceSiteUid = new Guid(attrs.Root.Element("servicesiteuid").Value);
            }
        }
        /// <summary>
        ///The raw message we receive from the display is the message. No need to
        /// call the parser to update. 
        /// </summary>
        protected override void UpdateRawMessage()
        {
        }

        /// <summary>
        /// convert to Xml it again as special characters don't comeback.
        /// </summary>
        protected override void UpdateXmlMessage()
        {
            // Parsing throws on malformed XML before UpdatedXmlMessage or XmlMessage change; the
            // reserialized tree becomes both.
            var xml = System.Xml.Linq.XDocument.Parse(UpdatedXmlMessage);
            ConvertCDATA(xml.Root);
            UpdatedXmlMessage = xml.ToString();
            XmlMessage = UpdatedXmlMessage;
        }
        /// <summary>
        /// Method to save the transformed message 
        /// </summary>
        public override void Save(string attributes)
        {
            // Update the message with the new raw and xml byte content.
            ViewMessage.RawMessage = RawMessage;
            // Message text is copied before the attribute links, so a bad GUID or date below
            // throws with the new text already on ViewMessage.
            ViewMessage.XmlMessage = XmlMessage;

            // Update the message attributes
            if (Attribute(attributes, "PatientUid") != null)
            {
                ViewMessage.PatientUid = new Guid(Attribute(attributes, "PatientUid"));
            }
            if (Attribute(attributes, "ProviderUid") != null)
            {
                ViewMessage.ProviderUid = new Guid(Attribute(attributes, "ProviderUid"));
            }
            if (Attribute(attributes, "ServiceSite") != null)
            {
                ViewMessage.ServiceSiteUid = new Guid(Attribute(attributes, "ServiceSite"));
            }
            if (Attribute(attributes, "LastModifiedDate") != null)
            {
                // Convert.ToDateTime parses with the current culture.
                ViewMessage.LastModifiedDate = Convert.ToDateTime(Attribute(attributes, "LastModifiedDate"));
            }
        }
        /// <summary>
        /// For the use case of clinicals. The parser is the one that 
        /// knows how to make the the final raw clean raw message. 
        /// Return the updated raw message. 
        /// </summary>
        /// <param name="userModifiedEDIParsedData"></param>
        /// <param name="rawMessage"></param>
        /// <returns></returns>
        public string EditedRawMessage(List<ParsedData> userModifiedEDIParsedData, string rawMessage)
        {
            return UpdatedRawMessage;
        }
        /// <summary>
        /// Decodes the data from Base64 format 
        /// </summary>
        /// <param name="message">Encoded data</param>
        /// <returns>Decoded data</returns>
        public string FromBase64(string message)
        {
            // Input that is not valid Base64 is returned unchanged, for example bad characters or
            // a length not a multiple of 4. A null message comes back as null. "SGk=" decodes to
            // "Hi".
            try
            {
                byte[] b = Convert.FromBase64CharArray(message.ToCharArray(), 0,
                message.Length);
                return System.Text.Encoding.UTF8.GetString(b);
            }
            catch
            {
            }
            return message;
        }
        /// <summary>
        /// Function to convert messageXML message to 
        /// base64 string
        /// </summary>
        /// <param name="messageXML">message in XML format</param>
        public string ToBase64(string messageXML)
        {
            // The UTF-8 byte count can exceed messageXML.Length. "é" is one char but two bytes,
            // which encode to the four characters "w6k=".
            byte[] b = new byte[messageXML.Length];
            b = System.Text.Encoding.UTF8.GetBytes(messageXML);
            return Convert.ToBase64String(b, 0, b.Length);
        }
    }
}
