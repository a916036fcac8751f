/*
 * Adds a newer way of queuing formulary download requests to the inbound eligibility processor and
 * leaves all other processing to the base class. It applies when a formulary-update transmission
 * configuration exists and the request is a FormularyRequest document. The XML then gets default
 * version, release and transfer-mode attributes and a TransmissionConfiguration child built from
 * the stored configuration. It is saved as a new outbound transmission record in the caller's
 * object context. In every other case the base implementation handles the request unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;

using Neo.Core;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// This class extends ProcessInboundXML and processed inbound eligibility
    /// response Xml messages that are in  format version V20 or 'Release 6' as 
    /// defined in the Frequently Asked Questions on the SureScripts web site.
    /// </summary>
    public class ProcessInboundXML_V20 : ProcessInboundXML
    {
        public ProcessInboundXML_V20()
            : base()
        { }

        /// <summary>
        /// This overload passes the supplied document to the base constructor.
        /// </summary>
        public ProcessInboundXML_V20(XmlDocument oXmlDoc)
            : base(oXmlDoc)
        { }

        public ProcessInboundXML_V20(ObjectContext objectContext, XmlDocument oXmlDoc)
            : base(objectContext, oXmlDoc)
        { }

        public ProcessInboundXML_V20(ObjectContext objectContext, eRxInbound erxInbound, XmlDocument oXmlDoc)
            : base(objectContext, erxInbound, oXmlDoc)
        { }

        /// <summary>
        /// The stored configuration is looked up by the formulary-update message type, on the same
        /// context that later saves the outbound record.
        /// </summary>
        protected override void QueueFormularyDownloadRequest(ObjectContext ocWritetoDB, string sRequestXML, DateTime requestDate)
        {
            TransmissionConfiguration transConfig = ocWritetoDB.GetObject("LoadeRxTransmissionConfigurationByeRxMessageTypeUid",
                new object[] { "@eRxMessageTypeUid", SystemGuid.eRxMessageType_rx_formularyupdate }) as TransmissionConfiguration;

            // This is an exact prefix match on the raw text, so a request that opens with an XML
            // declaration or whitespace also takes the base path.
            if (transConfig == null || !sRequestXML.StartsWith("<FormularyRequest"))
            {
                // No update for old request format
                base.QueueFormularyDownloadRequest(ocWritetoDB, sRequestXML, requestDate);
                return;
            }

            XmlDocument oRoot = new XmlDocument();
            XmlElement oTransConfigNode = null;
            try
            {
                oRoot.LoadXml(sRequestXML);
                // Each of the three root attributes is set only when it is missing or empty, so
                // values already in the request are kept.
                string sValue = Xml.XmlUtil.GetAttributeValue<string>(oRoot.DocumentElement, "version", string.Empty);
                if (string.IsNullOrEmpty(sValue))
                    Xml.XmlUtil.SetAttributeValue<string>(oRoot.DocumentElement, "version", "010");

                sValue = Xml.XmlUtil.GetAttributeValue<string>(oRoot.DocumentElement, "release", string.Empty);
                if (string.IsNullOrEmpty(sValue))
                    Xml.XmlUtil.SetAttributeValue<string>(oRoot.DocumentElement, "release", "006");

                sValue = Xml.XmlUtil.GetAttributeValue<string>(oRoot.DocumentElement, "TransferMode", string.Empty);
                if (string.IsNullOrEmpty(sValue))
                    Xml.XmlUtil.SetAttributeValue<string>(oRoot.DocumentElement, "TransferMode", "Queue");

                // The path is matched from the document node, so the element is found only as a
                // direct child of a FormularyRequest root; an element already there is left as it
                // is and the stored settings are not applied.
                oTransConfigNode = Xml.XmlUtil.GetElement(oRoot, "FormularyRequest/TransmissionConfiguration", false);
                if (oTransConfigNode == null)
                {
                    // add corepoint settings
                    oTransConfigNode = oRoot.CreateElement("TransmissionConfiguration");
                    oTransConfigNode.SetAttribute("TransmissionConfigurationUid", transConfig.TransmissionConfigurationUid.ToString());
                    oTransConfigNode.SetAttribute("CorepointClientID", transConfig.CorepointClientID);
                    oTransConfigNode.SetAttribute("CorepointMachineID", transConfig.CorepointMachineID);
                    oTransConfigNode.SetAttribute("CorepointInboundConnectionID", transConfig.CorepointInboundConnectionID);
                    oTransConfigNode.SetAttribute("CorepointOutboundConnectionID", transConfig.CorepointOutboundConnectionID);
                    oTransConfigNode.SetAttribute("CorepointUsername", transConfig.CorepointUsername);
                    oTransConfigNode.SetAttribute("CorepointPassword", transConfig.CorepointPassword);
                    oRoot.DocumentElement.AppendChild(oTransConfigNode);
                }

                // create TransmissionOutbound
                TransmissionOutboundFactory factory = new TransmissionOutboundFactory(ocWritetoDB);
                // One new Guid is both the record key and its ForeignObjectUid.
                Guid identifier = Guid.NewGuid();
                TransmissionOutbound transOutbound = factory.CreateObject(identifier);
                transOutbound.TransmissionType = transConfig.TransmissionType;
                transOutbound.RawMessage = oRoot.OuterXml;
                transOutbound.ForeignObjectUid = identifier;

                // Nothing is caught here: a parse or save failure reaches the caller, and the
                // finally block only drops the local references.
                ocWritetoDB.SaveChanges();
            }
            finally
            {
                oTransConfigNode = null;
                oRoot = null;
            }
        }
    }
}
