/*
 * Handles downloaded inbound eRx transmission rows. Process loads a TransmissionData row and
 * routes it by its Description, and for status updates by its DataContent, to a handler. Every
 * handler marks the row processed, and changes are saved only when there are any. Two handlers
 * carry a payload. A status update with a successful conversion takes base64 ParsedContent from
 * the RawMessage XML, and an inbound response takes base64 DataContent. Both pass the decoded text
 * to the string overload of ProcessResponse. That overload picks a handler type name with
 * InboundMessageXMLAQN, creates the handler, processes the message and disposes the handler.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using System.Xml;
using cyviRix.Framework.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using Neo.Core;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
	public class eRxInboundMessageDownloadProcessor : eRxCorepointDownloadProcessor<eRxInboundMessageDownloadProcessor>
	{
        public eRxInboundMessageDownloadProcessor()
		{
		}

        /// <summary>
        /// Works in one object context named after the runtime type. Any handler exception is
        /// wrapped with the row uid and rethrown, which skips the save, so the row stays
        /// unprocessed.
        /// </summary>
        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
		{		
			using (var objectContext = dbContext.GetObjectContext(GetType().ToString(), true))
			{
				var transmissionData = objectContext.GetObjectFromTable<TransmissionData>(transmissionDataUid, ObjectContext.LoadRules.Preferred);
                    
				// A missing row is logged as a plain message, not an error, and nothing else
				// happens.
				if (transmissionData == null)
				{
					Logging.LogMessage(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", 
                                                                              GetType().ToString(), transmissionDataUid.ToString()), null);
					return;
				}
        
				// Rows with no Description return early. They are not marked processed and are
				// never saved.
				if (string.IsNullOrEmpty(transmissionData.Description))
				{
					return;
				}
				
				try
				{     				          
                    // The order of the branches matters. A status update whose content is exactly
                    // "Conversion Successful" must be caught before the general status update
                    // branch. A Description that matches none of the four branches leaves the row
                    // untouched.
                    if ((transmissionData.Description == "Status Update") &&
                        (!string.IsNullOrEmpty(transmissionData.DataContent)) &&
                        (transmissionData.DataContent == "Conversion Successful"))
                    {
                        ProcessUpdateParsedContent(dbContext, transmissionData);
                    }
                    else if (transmissionData.Description == "InboundMessage Response")
                    {
                        ProcessResponse(dbContext, transmissionData);
                    }
                    else if (transmissionData.Description == "Error Report")
                    {
                        ProcessErrorReport(dbContext, transmissionData);
                    }
                    else if (transmissionData.Description == "Status Update")
                    {
                        ProcessGeneralStatusUpdate(dbContext, transmissionData);
                    }
			
					// Skips the save when no handler changed anything, which happens only for an
					// unmatched Description.
					if (objectContext.HasChanges)
					{
                        objectContext.SaveChanges();
					}
				}
				catch (Exception e)
				{
					throw new Exception(string.Format("Error occurs in [{0}, {1}].", this.GetType().ToString(), transmissionDataUid), e);
				}
			}
		}

        /// <summary>
        /// Expects RawMessage shaped like a Response element with a ParsedContent child holding
        /// base64 text. If that element is missing, the row is only marked processed. Malformed XML
        /// makes LoadXml throw, so MessageProcessed is never set.
        /// </summary>
        protected void ProcessUpdateParsedContent(IDBContext dbContext, TransmissionData transmissionData)
        {
            var messageXML = transmissionData.RawMessage;
            if(!string.IsNullOrEmpty(messageXML))
            {
                XmlDocument responseXml = new XmlDocument();
                try
                {
                    responseXml.LoadXml(messageXML);
                    var responseElement = responseXml.SelectSingleNode("/Response/ParsedContent") as XmlElement;
                    if(responseElement!=null)
                    {
                        ProcessResponse(dbContext, eRxCorepointUtil.FromBase64(responseElement.InnerText));
                    }
                }
                finally
                {
                    responseXml=null;
                }
            }
           
            // Set even when RawMessage is empty, so such a row is not picked up again.
            transmissionData.MessageProcessed = true;
        }

        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData)
        {
            // The guard tests DataContent, which is the decoded payload.
            if (!string.IsNullOrEmpty(transmissionData.DataContent))
            {
                // DataContent is base64-decoded before its XML is routed to a handler.
                ProcessResponse(dbContext, eRxCorepointUtil.FromBase64(transmissionData.DataContent));
            }

            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// Status updates other than a successful conversion only mark the row processed.
        /// </summary>
        protected void ProcessGeneralStatusUpdate(IDBContext dbContext, TransmissionData transmissionData)
        {
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// Error reports carry no handling beyond marking the row processed.
        /// </summary>
        protected void ProcessErrorReport(IDBContext dbContext, TransmissionData transmissionData)
        {
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// Exceptions are logged, then rethrown with throw, which keeps the original stack. The
        /// handler is disposed in the finally block on every path.
        /// </summary>
        protected void ProcessResponse(IDBContext dbContext, string messageXML)
        {
            IeRxInboundMessageXML inboundMessageXML=null;
            try
            {
                var xmlQualifiedName = InboundMessageXMLAQN(messageXML);

                // Only an empty message reaches this throw, because InboundMessageXMLAQN otherwise
                // falls back to a default type name.
                if(string.IsNullOrEmpty(xmlQualifiedName))
                {
                    throw new Exception(string.Format("Inbound message processor aqn is not implemented. Message content={0}", messageXML));
                }

                // If the created type does not implement IeRxInboundMessageXML, the cast gives
                // null and the message is skipped without an error.
                inboundMessageXML = global::Framework.Activation.TypeResolver.CreateInstance(xmlQualifiedName) as IeRxInboundMessageXML;
                if(inboundMessageXML!=null)
                {
                    inboundMessageXML.ProcessMessage(dbContext, messageXML, eRxCorepointUtil.Logger, true);
                }
                
            }
            catch (Exception ex)
            {
                Logging.LogException("Error occurs in " + this.GetType().ToString() + " .", ex);
                throw;
            }
            finally
            {
                if(inboundMessageXML!=null)
                {
                    inboundMessageXML.Dispose();
                    inboundMessageXML = null;
                }
            }
        }

        /// <summary>
        /// Returns an empty string for empty input. Otherwise it returns the 2018071 handler when
        /// the transport checks pass, then whatever eRxInboundMessageXML detects, and finally the
        /// V10R6 handler as a default.
        /// </summary>
        protected string InboundMessageXMLAQN(string messageXML)
        {
            var xmlQualifiedName = string.Empty;
            if(!string.IsNullOrEmpty(messageXML))
            {
                Match noNamespaceRegexMatch = null;
                XElement messageXMLRoot = null;
            
                try
                {
                    // Captures the first noNamespaceSchemaLocation attribute value, ignoring case,
                    // and stops at the first closing quote because of the lazy match.
                    Regex noNamespaceRegex = new Regex(@"(?=)noNamespaceSchemaLocation=""(?<noNamespaceSchemaLocation>.*?)""", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
                    noNamespaceRegexMatch = noNamespaceRegex.Match(messageXML);

                    if (noNamespaceRegexMatch.Success)
                    {
                        var noNamespaceSchemaLocation = noNamespaceRegexMatch.Groups["noNamespaceSchemaLocation"].ToString();
                        // The schema location must equal "transport.xsd" exactly,
                        // case-sensitively.
                        if(!string.IsNullOrEmpty(noNamespaceSchemaLocation) && noNamespaceSchemaLocation.Equals("transport.xsd"))
                        {
                            // Malformed XML throws here. The finally block only clears locals, so
                            // ProcessResponse logs the error and rethrows it.
                            messageXMLRoot = XElement.Parse(messageXML);
                            // Version attributes are compared as strings, not numbers. "2019011"
                            // passes and "2017101" fails. A missing attribute defaults to the
                            // empty string and fails. TransactionDomain must be exactly "SCRIPT",
                            // and all six conditions must hold.
                            if(messageXMLRoot!=null && 
                                String.Compare(messageXMLRoot.GetAttributeValue<string>("DatatypesVersion", String.Empty), "2018071")>=0 &&
                                String.Compare(messageXMLRoot.GetAttributeValue<string>("TransportVersion", String.Empty), "2018071")>=0 &&
                                messageXMLRoot.GetAttributeValue<string>("TransactionDomain", String.Empty).Equals("SCRIPT") &&
                                String.Compare(messageXMLRoot.GetAttributeValue<string>("TransactionVersion", String.Empty), "2018071") >= 0 &&
                                String.Compare(messageXMLRoot.GetAttributeValue<string>("StructuresVersion", String.Empty), "2018071") >= 0 &&
                                String.Compare(messageXMLRoot.GetAttributeValue<string>("ECLVersion", String.Empty), "2018071") >= 0)
                            {
                                xmlQualifiedName = @"cyviRix.Framework.eRxCorepoint.eRxInboundMessageXML_V2018071, eRxCorepoint";
                            }
                        }                            
                    }

                    // Reached when there is no transport.xsd location or when any version check
                    // failed.
                    if(string.IsNullOrEmpty(xmlQualifiedName))
                    {
                        xmlQualifiedName = eRxInboundMessageXML.InboundMessageXMLAQN(messageXML);
                        if(string.IsNullOrEmpty(xmlQualifiedName))
                            xmlQualifiedName = @"cyviRix.Framework.eRxCorepoint.eRxInboundMessageXML_V10R6, eRxCorepoint";
                        
                    }
                   
                }
                finally
                {
                    noNamespaceRegexMatch = null;
                    messageXMLRoot = null;
                }
                
            }
            
            return xmlQualifiedName;
        }
	}
}
