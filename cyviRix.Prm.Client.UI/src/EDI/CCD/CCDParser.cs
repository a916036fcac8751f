using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.EDI.CCD
{
    /// <summary>
    /// Parser for clinical-document view messages. Unlike the eRx parser, its overrides relink only
    /// the patient.
    /// </summary>
    internal class CCDParser : EDIParserViewMessage, IEDIParser
    {
        public CCDParser()
        {
            ParsedRawData = new List<ParsedData>();


            ParsedXmlData = new List<ParsedData>();
        }        
        /// <summary>
        /// Get and Set parsed Template data list
        /// </summary>
        public override List<ParsedData> ParsedDataList
        {
            get
            {
                // Any display type other than RAW gets the XML list.
                if (DisplayType == EDIDisplayType.RAW)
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
            // Only patientuid is read. Provider, pharmacy and site elements in the same document
            // are left alone. A present element must be a GUID string or the Guid constructor
            // throws.
            var attrs = XDocument.Parse(attributes);
            if (attrs.Root.Element("patientuid") != null)
            {
                ViewMessage.PatientUid = new Guid(attrs.Root.Element("patientuid").Value);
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
            // Parsing throws on malformed XML before UpdatedXmlMessage or XmlMessage change.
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
            // Message text is replaced before the attributes are parsed, so a bad GUID or date
            // below throws with the new text already on ViewMessage.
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
    }
}
