/*
 * Turns a queued eRxWS message row into the outgoing message text. The public eRxWSGenerateMessage
 * only fills its out values with empty strings and the row's MessageID, so derived generators
 * override it and build on the protected helpers. For an rx history request, GenerateeMedHxRequest
 * runs the chain: GetMessage pulls the payload out of the stored envelope, TransformMessage
 * reshapes it with an embedded XSLT, and UpdateTransmissionConfiguration stamps connection
 * attributes onto the result. ErrorMessage is the one piece of shared state, and callers read it
 * after a false return.
 */
using System;
using System.Linq;
using System.Text;
using Neo.Core;

using System.Xml;
using cyviRix.Framework.Util;

using System.IO;

using System.Xml.XPath;
using System.Xml.Xsl;

using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using log4net;
using cyviRix.Prm.BusinessObject;
using System.Web;
using System.Web.Configuration;


namespace cyviRix.Framework.eRxWS.Generator
{
    /// <summary>
    /// Base generator for all eRxWS message classes.
    /// This class is used to convert an object into a eRxWS message that needs to be sent out.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class eRxWSGenerator<T> : IeRxWSGenerator where T : class
    {
        /// <summary>
        /// Backing field for ErrorMessage; GenerateMessage in the job base reads it only when
        /// eRxWSGenerateMessage returns false, so an override that fails should set it before
        /// returning.
        /// </summary>
        private string _errorMsg;
		
		#region Constructors
        public eRxWSGenerator()
        {
            // Starts empty rather than null, so reading ErrorMessage before any failure gives an
            // empty string.
            _errorMsg = string.Empty;
        }
        #endregion

        #region IeRxWSGenerator Members
        /// <summary>
        /// This eRxWSGenerateMessage method provides a generic virtual method to implement generating a eRxWS transaction
        /// message.
        /// </summary>
        /// <returns></returns>
        public virtual bool eRxWSGenerateMessage(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, ILog logger,
                                                        out string messageID, out string requestDate, out string generatedMessage)
        {
            // Every out value is assigned up front, which C# requires, so a null view still yields
            // three empty strings and a true result.
            messageID = string.Empty;
            requestDate = string.Empty;
            generatedMessage = string.Empty;
            if (p_oeRxWSMessagesToSend != null)
            {
                messageID = p_oeRxWSMessagesToSend.MessageID;
            }
            // The base always reports success; an override decides what counts as failure.
            return true;
        }
		
        #region IeRxWSGenerator Members
        public string ErrorMessage
        {
            get { return _errorMsg; }
            set { _errorMsg = value; }
        }

                #endregion
        #endregion

        #region Protected member methods

        /// <summary>
        /// Builds the two control numbers for a message. The interchange number comes from
        /// Utils.GenerateUniqueID, and the transaction set number is the first value of a Random
        /// seeded with that interchange number, so the same interchange number always gives the
        /// same transaction set number.
        /// </summary>
        protected virtual void GetUniqueID(string messageID, ref string interchangeControlNumber, ref string transactionSetControlNumber)
        {
            interchangeControlNumber = Utils.GenerateUniqueID(messageID);
            
            int iSeed = 0;
            // A value that fails int.TryParse falls back to seed 0: "123" seeds 123, while every
            // non-numeric or out-of-range value produces the same transaction set number.
            if (!int.TryParse(interchangeControlNumber, out iSeed)) { iSeed = 0; }
            transactionSetControlNumber = new Random(iSeed).Next().ToString();
        }
        #endregion

        #region Protected member methods
        /// <summary>
        /// Applies the embedded stylesheet named by XSLStylesheetName to the message XML and
        /// returns indented ASCII text with no XML declaration, or the input unchanged when the
        /// transform produces nothing.
        /// </summary>
        protected virtual String TransformMessage(string XSLStylesheetName,
            string message)
        {
            // Transform the XML using XSLT. These transformations will 
            //  transform the static eRxWSMessage-level constructs into 
            //  SureScripts ScriptClassification indicating exactly what
            //  message is to be sent.
            string transformedMessage = string.Empty;

            // The stylesheet is fetched by name through ResourceLoader, which is passed the
            // concrete generator type rather than this base class.
            using (Stream XSLTHashSym = ResourceLoader.GetEmbeddedResource(this.GetType(), XSLStylesheetName))
            {
                using (XmlReader xsltReader = XmlReader.Create(XSLTHashSym))
                {
                    // Create a new XML Document and Navigator based on input RxAdditionalElements
                    using (MemoryStream mem = new MemoryStream(
                        System.Text.Encoding.UTF8.GetBytes(message)))
                    {
                        // The message string is encoded as UTF-8 bytes and parsed into a read-only
                        // XPathDocument; malformed XML throws here.
                        XPathDocument originalInputDoc = new XPathDocument(mem);

                        // Load the style sheet.
                        XslCompiledTransform xslt = new XslCompiledTransform();

                        // Enables the document() function and embedded script in the stylesheet,
                        // and the XmlUrlResolver lets it resolve external references.
                        XsltSettings settings = new XsltSettings(true, true);
                        XmlUrlResolver resolver = new XmlUrlResolver();
                        xslt.Load(xsltReader, settings, resolver);

                        // Transform the XML
                        using (MemoryStream msTransform = new MemoryStream())
                        {
                            XmlWriterSettings writerSettings = new XmlWriterSettings();

                            // The Omit declaration prevents it from being written. This eliminates SureScripts validation errors
                            writerSettings.OmitXmlDeclaration = true;
                            // Output is encoded as ASCII, and the reader below decodes with the
                            // same encoding so the text round-trips.
                            writerSettings.Encoding = System.Text.Encoding.ASCII;
                            writerSettings.CloseOutput = true;
                            writerSettings.Indent = true;

                            using (XmlWriter writer = XmlWriter.Create(msTransform, writerSettings))
                            {
                                xslt.Transform(originalInputDoc, writer);
                                // Flushing before the seek puts all transformed bytes in the
                                // memory stream before it is read back.
                                writer.Flush();

                                // move pointer to the beginning of the memory stream
                                msTransform.Seek(0, System.IO.SeekOrigin.Begin);

                                // write the transformed value to the message with header to send
                                using (StreamReader reader = new StreamReader(msTransform, Encoding.ASCII))
                                {
                                    transformedMessage = reader.ReadToEnd();
                                }
                            }
                        }
                    }
                }
            }
            // An empty transform result falls back to the untransformed message instead of
            // returning an empty string.
            if (string.IsNullOrEmpty(transformedMessage))
            {
                transformedMessage = message;
            }

            return transformedMessage;
        }

        /// <summary>
        /// Extracts the payload from the stored envelope in MessageXML, using the interface's
        /// namespace prefix and URL for every lookup, and writes the trimmed MessageID and the
        /// formatted SentTime back through the ref parameters. A missing MessageID or SentTime
        /// element leaves the cast null, and reading InnerText then throws.
        /// </summary>
        protected virtual string GetMessage(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, 
                                                                                                                            ref string messageID, ref string requestDate)
        {
            string message = string.Empty;
            XmlDocument messageDocument = new XmlDocument();
            messageDocument.LoadXml(p_oeRxWSMessagesToSend.MessageXML);
            XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(messageDocument.NameTable);
            xmlNamespaceManager.AddNamespace(p_oInterfaceDetails.NameSpacePrefix, p_oInterfaceDetails.NameSpaceURL);
			XmlElement messageIDElement = (XmlElement)messageDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageID", xmlNamespaceManager);
			messageID = messageIDElement.InnerText.Trim();
            XmlElement sentTimeElement = (XmlElement)messageDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":SentTime", xmlNamespaceManager);
            requestDate = Utils.formatRequestDate(sentTimeElement.InnerText.Trim());
            XmlElement elementMessage = (XmlElement)messageDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":EDIFACTMessage", xmlNamespaceManager);
            // An EDIFACTMessage element takes priority: its base64 text is decoded and handed to
            // an IeRxProcessor resolved by type name, whose MessageToXML result supplies the outer
            // XML. Without it, the MessageXML element's base64 text is decoded and returned as is.
            if (elementMessage != null)
            {
                global::ApplicationServer.Interfaces.IeRxProcessor oeRxProcessor = global::Framework.Activation.TypeResolver.CreateInstance<global::ApplicationServer.Interfaces.IeRxProcessor>("cyviRix.Framework.eRx.InboundScriptSyncTask, eRx");
                try
                {
                    message = oeRxProcessor.MessageToXML(dbContext, Utils.FromBase64(elementMessage.InnerText.Trim()), true).OuterXml;
                }
                finally
                {
                    oeRxProcessor = null;
                }
            }
            else
            {
                elementMessage = (XmlElement)messageDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageXML", xmlNamespaceManager);
                message = Utils.FromBase64(elementMessage.InnerText);
            }

            return message;
        }

        /// <summary>
        /// Looks up the transmission configuration by message type only; the clinic center id
        /// appears only in the exception text. The six connection attributes are set on the first
        /// TransmissionConfiguration element anywhere in the document, matched without a namespace,
        /// and overwrite any values already there.
        /// </summary>
        protected virtual void UpdateTransmissionConfiguration(ObjectContext p_oObjectContext, Guid eRxWSClinicCenterUid, Guid eRxWSMessageTypeUid, System.Xml.XmlDocument messageDocument)
        {
            TransmissionConfiguration transmissionConfiguration = Utils.GetTransmissionConfiguration(p_oObjectContext, eRxWSMessageTypeUid);
            if (transmissionConfiguration == null)
            {
                throw new Exception(string.Format("{0} is not config for reroute {1}", eRxWSClinicCenterUid, eRxWSMessageTypeUid));
            }
            XmlElement messageDocumentTransConfigElem = (XmlElement)messageDocument.SelectSingleNode("//TransmissionConfiguration");
            messageDocumentTransConfigElem.SetAttribute("CorepointClientID", transmissionConfiguration.CorepointClientID);
            messageDocumentTransConfigElem.SetAttribute("CorepointMachineID", transmissionConfiguration.CorepointMachineID);
            messageDocumentTransConfigElem.SetAttribute("CorepointInboundConnectionID", transmissionConfiguration.CorepointInboundConnectionID);
            messageDocumentTransConfigElem.SetAttribute("CorepointOutboundConnectionID", transmissionConfiguration.CorepointOutboundConnectionID);
            messageDocumentTransConfigElem.SetAttribute("CorepointUsername", transmissionConfiguration.CorepointUsername);
            messageDocumentTransConfigElem.SetAttribute("CorepointPassword", transmissionConfiguration.CorepointPassword);
        }

        /// <summary>
        /// Builds an rx history request. Order matters: the payload is extracted before the RXHREQ
        /// stylesheet runs, and the attributes are set only after the transformed text is loaded as
        /// a document, so the stylesheet output must contain a TransmissionConfiguration element.
        /// </summary>
        protected virtual string GenerateeMedHxRequest(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, 
                                                                                                                            ref string messageID, ref string requestDate)
        {
            string generatedMessage = GetMessage(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, ref messageID, ref requestDate);
            string transformedMessage = TransformMessage("RXHREQTransform.eRxService.xslt", generatedMessage);
            XmlDocument messageDocument = new XmlDocument();
            messageDocument.LoadXml(transformedMessage);
            UpdateTransmissionConfiguration(p_oeRxWSMessagesToSend.Context, p_oeRxWSMessagesToSend.eRxWSClinicCenterUid, cyviRix.Prm.BusinessObject.SystemGuid.eRxMessageType_rx_history_request, messageDocument);

            return messageDocument.OuterXml;
        }
        #endregion
    }
}
