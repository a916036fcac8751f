/*
 * Builds the outbound eligibility request for one queued RX benefit message. ExportData loads the
 * view row and TransmissionOutbound for the given TransmissionOutboundUid, then the
 * eRxWSRXBenefitMessage entity. GetMessage pulls MessageID, SentTime and the base64 MessageXML out
 * of the stored envelope, and an XSLT turns the decoded XML into an eRxEligibilityOutbound
 * document. That document is stamped with a unique message id, passed to
 * UpdateTransmissionConfiguration, stored as RequestXML with the status advanced, and returned as
 * XML. Every failure is rethrown wrapped with the class name.
 */
using ApplicationServer.Interfaces;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using System;
using System.Xml;
using Framework.Activation;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSRXBenefitDataExporter : eRxWSDataExporter<eRxWSRXBenefitDataExporter>
    {
        /// <summary>
        /// Initializes a new instance of the eRxWSRXBenefitDataExporter class.
        /// </summary>
        public eRxWSRXBenefitDataExporter()
        {
        }

        /// <summary>
        /// Export data to specific AQN
        /// </summary>

        protected override string ExportData(IDBContext dbContext, ObjectContext oc, ViewTransmissionOutbound outboundMsg)
        {
            string _className = this.GetType().ToString();
            string messageXML = string.Empty;
            Guid transmissionOutboundUid = outboundMsg.TransmissionOutboundUid;

            ILog logger = null;
            IeRxWSInterfaceDetails _oInterfaceDetails = null;
            VieweRxWSRXBenefitMessageToSend oRxBenefitOutbound;
            TransmissionOutbound oTransmissionOutbound;
            eRxWSRXBenefitMessage oRxBenefit = null;
            XmlElement oEligibilityOutbound;
            XmlDocument xmlDocTransformedMsg;

            try
            {
                logger = Utils.Logger();

                // All reads and the final save share this one context, which is disposed when the
                // block exits.
                using (ObjectContext objectContext = dbContext.GetObjectContext(_className, true, null))
                {
                    // Get RX benefit message to send
                    oRxBenefitOutbound = objectContext.FetchObjectGraph<VieweRxWSRXBenefitMessageToSend>("LoadVieweRxWSOutboundByTransmissionOutboundUid", new object[] {
                        "@TransmissionOutboundUid", transmissionOutboundUid.ToString(),
                        "@TableName", "eRxWSRXBenefitMessage"
                    });

                    // Both lookups are required. A missing view row or TransmissionOutbound throws
                    // here, and the catch below wraps the exception with the class name.
                    if (oRxBenefitOutbound == null)
                    {
                        throw new Exception(String.Format("{0} could not retrieve eRxWSRXBenefitMessage entry for TransmissionOutboundUid = '{1}'", _className, transmissionOutboundUid.ToString()));
                    }

                    // Get TransmissionOutbound
                    oTransmissionOutbound = Utils.GetTransmissionOutbound(objectContext, transmissionOutboundUid);

                    if (oTransmissionOutbound == null)
                    {
                        throw new Exception(String.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", _className, transmissionOutboundUid.ToString()));
                    }

                    // Get eRxWSRXBenefitMessage
                    oRxBenefit = objectContext.GetLocalObject<eRxWSRXBenefitMessage>(new object[] { oRxBenefitOutbound.eRxWSRXBenefitMessageUid });

                    // When the message entity is not found, nothing is transformed or saved, and
                    // the method returns the empty string set at the start.
                    if (oRxBenefit != null)
                    {
                        string messageID = string.Empty;
                        string uniqueId = string.Empty;
                        string requestDate = string.Empty;

                        // get interface details
                        _oInterfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(
                                                    oRxBenefitOutbound.InterfaceDetailsAQN,
                                                    new object[] { UrlType.MessagingService, oRxBenefitOutbound.TranslatorAQN, oRxBenefitOutbound.InterfaceDetails }
                        );

                        //Get unique message id
                        Utils.GetUniqueID(oRxBenefitOutbound.MessageID, ref messageID, ref uniqueId);

                        // Get RX benefit message XML
                        string messageXML_ = GetMessage(dbContext, _oInterfaceDetails, oRxBenefitOutbound, ref messageID, ref requestDate);

                        // Generate EligibilityRequest message from eRWSRxBenefitMessageToSend
                        string transformMessage = Utils.TransformMessage("ELGREQTransform.eRxService.xslt", messageXML_);

                        xmlDocTransformedMsg = new XmlDocument();
                        xmlDocTransformedMsg.LoadXml(transformMessage);

                        // The XSLT output must contain Results/eRxEligibilityOutbound. If it does
                        // not, the cast yields null and SetAttribute throws, and the catch wraps
                        // that exception.
                        oEligibilityOutbound = (XmlElement)xmlDocTransformedMsg.SelectSingleNode("Results/eRxEligibilityOutbound");
                        oEligibilityOutbound.SetAttribute("MessageId", uniqueId);

                        // Runs before the document is serialized, so anything it changes in
                        // xmlDocTransformedMsg is included in both the stored RequestXML and the
                        // return value.
                        UpdateTransmissionConfiguration(objectContext, oRxBenefitOutbound.eRxWSClinicCenterUid, oRxBenefitOutbound.MessageFunction, xmlDocTransformedMsg, logger);

                        // messageXML is returned and status is updated.
                        messageXML = xmlDocTransformedMsg.OuterXml;

                        // Request XML, ClAIM_REQUEST status and a UTC timestamp are written in a
                        // single save, so payload and status are committed together.
                        oRxBenefit.RequestXML = messageXML;
                        oRxBenefit.Processed = (int)eRxWSMessageStatus.ClAIM_REQUEST;
                        oRxBenefit.LastProcessAttempt = DateTime.UtcNow;

                        // Save to database.
                        objectContext.SaveChanges(true, 1800);
                    }
                }
            }
            catch (Exception e)
            {
                // The original exception is kept as InnerException, and callers see a plain
                // Exception that names this class.
                throw new Exception(String.Format("Error occurs in {0}.", _className), e);
            }
            finally
            {
                logger = null;
                _oInterfaceDetails = null;
                oTransmissionOutbound = null;
                oRxBenefit = null;
                oRxBenefitOutbound = null;
                oEligibilityOutbound = null;
                xmlDocTransformedMsg = null;
            }


            return messageXML;
        }

        /// <summary>
        /// Reads the stored envelope in p_oeRxWSMessagesToSend.MessageXML. Each element is found
        /// anywhere in the document by prefix:name, using the namespace registered from the
        /// interface details. An absent element makes the cast null, and the InnerText access then
        /// throws a NullReferenceException. messageID receives the trimmed MessageID text, and
        /// requestDate receives SentTime passed through Utils.formatRequestDate. The return value
        /// is the MessageXML content decoded from base64; unlike the other two elements, its text
        /// is not trimmed before decoding.
        /// </summary>
        protected virtual string GetMessage(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend, ref string messageID, ref string requestDate)
        {
            string messageXML = string.Empty;

            XmlDocument xmlDocument = null;
            XmlNamespaceManager namespaceManager = null;

            XmlElement oMessageID = null;
            XmlElement oSentTime = null;
            XmlElement oMessageXML = null;

            try
            {
                xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(p_oeRxWSMessagesToSend.MessageXML);

                namespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
                namespaceManager.AddNamespace(p_oInterfaceDetails.NameSpacePrefix, p_oInterfaceDetails.NameSpaceURL);

                oMessageID = (XmlElement)xmlDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageID", namespaceManager);
                messageID = oMessageID.InnerText.Trim();

                oSentTime = (XmlElement)xmlDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":SentTime", namespaceManager);
                requestDate = Utils.formatRequestDate(oSentTime.InnerText.Trim());

                oMessageXML = (XmlElement)xmlDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageXML", namespaceManager);
                messageXML = Utils.FromBase64(oMessageXML.InnerText);
            }
            finally
            {
                oMessageXML = null;
                namespaceManager = null;
                xmlDocument = null;
            }
            return messageXML;
        }
    }
}
