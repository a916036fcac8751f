/*
 * Builds the outbound medication history request for one queued message. ExportData loads the view
 * row, the TransmissionOutbound and the eRxWSlanleRiationHistoryMessage entity, then
 * GenerateeMedHxRequest does the main work. GetMessage decodes the base64 EDIFACT payload into XML
 * through a processor resolved at run time, and an XSLT turns that into a request document. The
 * RequestDateFrom and RequestDateTo attributes are then adjusted from a matching audit record, a
 * month window and date normalization. The result is passed to UpdateTransmissionConfiguration,
 * stored as RequestXML with the status advanced, and returned.
 */
using ApplicationServer.Interfaces;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using System;
using System.Xml;
using Framework.Activation;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSeMedHxDataExporter : eRxWSDataExporter<eRxWSeMedHxDataExporter>
    {
        /// <summary>
        /// Location of the request element in the XSLT output. When GenerateeMedHxRequest cannot
        /// find it, all date handling is skipped.
        /// </summary>
        protected const string _eRxMedicationHistoryOutbound_XPATH = @"Results/eRxMedicationHistoryOutbound";

        /// <summary>
        /// Initializes a new instance of the eRxWSeMedHxDataExporter class.
        /// </summary>
        public eRxWSeMedHxDataExporter()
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
            VieweRxWSlanleRiationHistoryMessageToSend oeMedHxOutbound;
            TransmissionOutbound oTransmissionOutbound;
            eRxWSlanleRiationHistoryMessage omedHx = null;

            try
            {
                logger = Utils.Logger();

                // Reads and the final save use this context. GenerateeMedHxRequest opens a
                // separate one for the audit lookup and deletion.
                using (ObjectContext objectContext = dbContext.GetObjectContext(_className, true, null))
                {
                    // Get medication history message to send
                    oeMedHxOutbound = objectContext.FetchObjectGraph<VieweRxWSlanleRiationHistoryMessageToSend>("LoadVieweRxWSOutboundByTransmissionOutboundUid", new object[] {
                        "@TransmissionOutboundUid", transmissionOutboundUid.ToString(),
                        "@TableName", "eRxWSlanleRiationHistoryMessage"
                    });

                    // A missing view row or TransmissionOutbound throws, and the catch wraps the
                    // exception with the class name.
                    if (oeMedHxOutbound == null)
                    {
                        throw new Exception(String.Format("{0} could not retrieve eRxWSlanleRiationHistoryMessage entry for TransmissionOutboundUid = '{1}'", _className, transmissionOutboundUid.ToString()));
                    }

                    // Get TransmissionOutbound
                    oTransmissionOutbound = Utils.GetTransmissionOutbound(objectContext, transmissionOutboundUid);

                    if (oTransmissionOutbound == null)
                    {
                        throw new Exception(String.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", _className, transmissionOutboundUid.ToString()));
                    }

                    // Get eRxWSlanleRiationHistoryMessage
                    omedHx = objectContext.GetLocalObject<eRxWSlanleRiationHistoryMessage>(new object[] { oeMedHxOutbound.eRxWSlanleRiationHistoryMessageUid });

                    // If the message entity is missing, nothing is generated or saved, and the
                    // empty string is returned.
                    if (omedHx != null)
                    {
                        string messageID = string.Empty;
                        string requestDate = string.Empty;

                        // get interface details
                        _oInterfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(
                                                    oeMedHxOutbound.InterfaceDetailsAQN,
                                                    new object[] { UrlType.MessagingService, oeMedHxOutbound.TranslatorAQN, oeMedHxOutbound.InterfaceDetails });

                        // Generate medication history request message
                        messageXML = GenerateeMedHxRequest(dbContext, oTransmissionOutbound.TransmissionType, _oInterfaceDetails, oeMedHxOutbound, ref messageID, ref requestDate, logger);

                        // Status, timestamp and RequestXML go into one save, so they are committed
                        // together.
                        omedHx.RequestXML = messageXML;
                        omedHx.Processed = (int)eRxWSMessageStatus.ClAIM_REQUEST;
                        omedHx.LastProcessAttempt = DateTime.UtcNow;
                        
                        // Save to database.
                        objectContext.SaveChanges(true, 1800);
                    }
                }
            }
            catch (Exception e)
            {
                // The original exception is kept as InnerException under a message naming this
                // class.
                throw new Exception(String.Format("Error occurs in {0}.", _className), e);
            }
            finally
            {
                logger = null;
                _oInterfaceDetails = null;
                oTransmissionOutbound = null;
                omedHx = null;
                oeMedHxOutbound = null;
            }


            return messageXML;
        }

        /// <summary>
        /// Unlike the RX benefit version, the payload comes from the EDIFACTMessage element. Its
        /// trimmed text is base64-decoded and handed to an IeRxProcessor created by type name, and
        /// the serialized MessageToXML result is returned. MessageID and SentTime are read the same
        /// way into messageID and requestDate. If any of the three elements is missing, the cast
        /// yields null and the InnerText access throws.
        /// </summary>
        protected virtual string GetMessage(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend, ref string messageID, ref string requestDate, ILog logger)
        {
            string messageXML = string.Empty;
            IeRxProcessor _ieRxProcessor = null;

            XmlDocument xmlDocument = null;
            XmlNamespaceManager namespaceManager = null;

            XmlElement oMessageID = null;
            XmlElement oSentTime = null;
            XmlElement oEDIFACTMessage = null;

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

                oEDIFACTMessage = (XmlElement)xmlDocument.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":EDIFACTMessage", namespaceManager);
                // The processor type is resolved at run time from an assembly-qualified name
                // string, so the eRx assembly must be loadable wherever this runs.
                _ieRxProcessor = TypeResolver.CreateInstance<IeRxProcessor>("cyviRix.Framework.eRx.InboundScriptSyncTask, eRx");
                messageXML = _ieRxProcessor.MessageToXML(dbContext, Utils.FromBase64(oEDIFACTMessage.InnerText.Trim()), true).OuterXml;
            }
            finally
            {
                _ieRxProcessor = null;
                oEDIFACTMessage = null;
                namespaceManager = null;
                xmlDocument = null;
            }
            return messageXML;
        }

        /// <summary>
        /// Returns the transformed request XML. When the XSLT output lacks the request element, the
        /// document is passed on without date changes. Otherwise the date attributes are adjusted
        /// in several steps. Any exception in those steps is logged and swallowed, so the request
        /// still goes out with whatever attributes were set before the failure. requestDateFrom and
        /// requestDateTo are re-read from the element after each change, so later steps see the
        /// current values.
        /// </summary>
        protected virtual string GenerateeMedHxRequest(IDBContext dbContext, string transmissionType, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSlanleRiationHistoryMessageToSend eMedHxOutbound, ref string messageID, ref string requestDate, ILog logger)
        {
            string messageXML = GetMessage(dbContext, p_oInterfaceDetails, eMedHxOutbound, ref messageID, ref requestDate, logger);
            
            // Transform to XMLMsg
            string transformedXML = Utils.TransformMessage("RXHREQTransform.eRxService.xslt", messageXML);
            XmlDocument xmlDocTransformedMsg = new XmlDocument();
            xmlDocTransformedMsg.LoadXml(transformedXML);

            XmlElement oEligibilityOutbound = (XmlElement)xmlDocTransformedMsg.SelectSingleNode(_eRxMedicationHistoryOutbound_XPATH);
            if (oEligibilityOutbound != null)
            {
                string requestType = oEligibilityOutbound.GetAttribute("RequestType");
                string relatesToMessageID = oEligibilityOutbound.GetAttribute("RelatesToMessageID");

                string requestDateFrom = oEligibilityOutbound.GetAttribute("RequestDateFrom");
                string requestDateTo = oEligibilityOutbound.GetAttribute("RequestDateTo");

                //Update Date From/ To

                try
                {
                    //Calculate Date From or To based on Claim/Fill
                    string spi = oEligibilityOutbound.GetAttribute("SPI");

                    // The prescriber Uid is derived from the clinic center and the original
                    // message XML. Together with the clinic center and RelatesToMessageID, it
                    // selects the audit record below.
                    Guid eRxWSPrescriberUid = Utils.GeteRxWSPrescriberUid(dbContext, p_oInterfaceDetails, eMedHxOutbound.eRxWSClinicCenterUid, eMedHxOutbound.MessageXML, _format);

                    using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
                    {
                        // The audit lookup and deletion run inside an ObjectContextUnloadType
                        // scope for the audit type, which ends with this block.
                        using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(eRxWSlanleRiationHistoryMessageAudit) }))
                        {
                            //Check if there is a Coordination of benefit record that overrides search dates.
                            DynamicQualifier oCC_REQFROM_COOQualifier = new DynamicQualifier();
                            oCC_REQFROM_COOQualifier.AppendCondition("eRxWSClinicCenterUid", DynamicQualifier.ComparisonType.Equal, eMedHxOutbound.eRxWSClinicCenterUid);
                            oCC_REQFROM_COOQualifier.AppendCondition("eRxWSPrescriberUid", DynamicQualifier.ComparisonType.Equal, eRxWSPrescriberUid);
                            oCC_REQFROM_COOQualifier.AppendCondition("RelatesToMessageID", DynamicQualifier.ComparisonType.Equal, relatesToMessageID);

                            eRxWSlanleRiationHistoryMessageAuditFactory oMedHxAuditFactory = new eRxWSlanleRiationHistoryMessageAuditFactory(objectContext);
                            FetchSpecification oFetchSpecification = new FetchSpecification(oMedHxAuditFactory.EntityMap);
                            oFetchSpecification.FetchLimit = 1;
                            oFetchSpecification.Qualifier = oCC_REQFROM_COOQualifier.Qualifer;

                            // At most one audit row is fetched; if several match, only the first
                            // returned is used and removed.
                            eRxWSlanleRiationHistoryMessageAudit oRxMedHxAudit = oMedHxAuditFactory.FindFirst(oFetchSpecification);

                            // When a matching audit row exists, its values may override the dates.
                            // The row is then deleted and the deletion saved, so each audit row
                            // affects a single request.
                            if (oRxMedHxAudit != null)
                            {
                                // Only benefits-coordination text that begins with <COO> is
                                // parsed. A null column or any other content leaves RequestDateTo
                                // as the XSLT set it.
                                if (!oRxMedHxAudit.IsDBNullValue("BenefitsCoordination") && oRxMedHxAudit.BenefitsCoordination.StartsWith("<COO>"))
                                {
                                    XmlDocument xmlDocBC = new XmlDocument();
                                    xmlDocBC.LoadXml(oRxMedHxAudit.BenefitsCoordination);

                                    // Selects the COO-090 segment whose first component is '07'.
                                    // If there is none, the end date is not overridden.
                                    XmlElement oDURCoordinationPeriod = (XmlElement)xmlDocBC.SelectSingleNode("COO/COO-090[COO-090-01='07']");

                                    if (oDURCoordinationPeriod != null)
                                    {
                                        IeRxProcessor ieRxProcessor = TypeResolver.CreateInstance<IeRxProcessor>("cyviRix.Framework.eRx.InboundScriptSyncTask, eRx");

                                        string durCoordinationBeginDate = ieRxProcessor.extractRequestNodeValue(dbContext, oDURCoordinationPeriod, "COO-090-01");
                                        string durCoordinationEndDate = ieRxProcessor.extractRequestNodeValue(dbContext, oDURCoordinationPeriod, "COO-090-02");
                                        string durCoordinationEndDatef = ieRxProcessor.extractRequestNodeValue(dbContext, oDURCoordinationPeriod, "COO-090-03");

                                        // When the third component equals "102", the end date
                                        // taken from the second component is passed through
                                        // _format.formatDateWithPunctuation. Otherwise it is
                                        // copied as is.
                                        if (durCoordinationEndDatef.Equals("102"))
                                        {
                                            //Format Date
                                            durCoordinationEndDate = _format.formatDateWithPunctuation(durCoordinationEndDate); ;
                                        }

                                        oEligibilityOutbound.SetAttribute("RequestDateTo", durCoordinationEndDate);
                                        requestDateTo = oEligibilityOutbound.GetAttribute("RequestDateTo");
                                    }
                                }

                                // A recorded last fill date replaces RequestDateFrom, written in
                                // yyyy-MM-dd form.
                                if (!oRxMedHxAudit.IsDBNullValue("DRULastFillDate"))
                                {
                                    oEligibilityOutbound.SetAttribute("RequestDateFrom", oRxMedHxAudit.DRULastFillDate.ToString("yyyy-MM-dd"));
                                    requestDateFrom = oEligibilityOutbound.GetAttribute("RequestDateFrom");
                                }

                                //Remove record.
                                oRxMedHxAudit.Delete();

                                //Save
                                objectContext.SaveChanges(true, 1800000);
                            }
                        }
                    }

                    //Calculate number of months to go back
                    int numberOfMonthsToGoBack = 0;
                    // Month window: "FIL" uses eMedHx_FillData, or 12 when that column is null.
                    // Any other request type uses eMedHx_ClaimData, or 24 when it is null. For
                    // example, "FIL" with eMedHx_FillData of 6 gives 6, and another type with a
                    // null eMedHx_ClaimData gives 24.
                    if (requestType.Equals("FIL"))
                    {
                        numberOfMonthsToGoBack = 12;

                        if (!eMedHxOutbound.IsDBNullValue("eMedHx_FillData"))
                        {
                            numberOfMonthsToGoBack = eMedHxOutbound.eMedHx_FillData;
                        }

                    }
                    else
                    {
                        numberOfMonthsToGoBack = 24;

                        if (!eMedHxOutbound.IsDBNullValue("eMedHx_ClaimData"))
                        {
                            numberOfMonthsToGoBack = eMedHxOutbound.eMedHx_ClaimData;
                        }
                    }


                    //Check Date have format in attribute, have the valid date Format like BC and Date Parsed.
                    if (String.IsNullOrEmpty(requestDateFrom) && !String.IsNullOrEmpty(requestDateTo))
                    {
                        //Assign When date from is Empty.
                        DateTime requestDate_;
                        // When only one bound is present, the other is computed from it with
                        // AddMonths by numberOfMonthsToGoBack. If the present value does not
                        // parse, the missing attribute stays empty.
                        if (DateTime.TryParse(requestDateTo, out requestDate_))
                        {
                            oEligibilityOutbound.SetAttribute("RequestDateFrom", requestDate_.AddMonths(numberOfMonthsToGoBack).ToString("yyyy-MM-dd"));
                        }

                        requestDateFrom = oEligibilityOutbound.GetAttribute("RequestDateFrom");
                    }

                    if (!String.IsNullOrEmpty(requestDateFrom) && String.IsNullOrEmpty(requestDateTo))
                    {
                        //Assign When date to is empty.
                        DateTime requestDate_;
                        if (DateTime.TryParse(requestDateFrom, out requestDate_))
                        {
                            oEligibilityOutbound.SetAttribute("RequestDateTo", requestDate_.AddMonths(-numberOfMonthsToGoBack).ToString("yyyy-MM-dd"));
                        }
                        requestDateTo = oEligibilityOutbound.GetAttribute("RequestDateTo");
                    }

                    // A non-empty date that IsValidDate rejects is reparsed and rewritten as
                    // yyyy-MM-dd. If DateTime.TryParse also fails, the original text is kept.
                    if (!String.IsNullOrEmpty(requestDateFrom) && !IsValidDate(requestDateFrom))
                    {
                        //Convert to DateTime 
                        DateTime requestDate_;
                        if (DateTime.TryParse(requestDateFrom, out requestDate_))
                        {
                            requestDateFrom = requestDate_.ToString("yyyy-MM-dd");
                            oEligibilityOutbound.SetAttribute("RequestDateFrom", requestDateFrom);
                        }
                    }

                    // Same normalization for RequestDateTo, with the local variable and the
                    // attribute updated together.
                    if (!String.IsNullOrEmpty(requestDateTo) && !IsValidDate(requestDateTo))
                    {
                        //Convert to DateTime 
                        DateTime requestDate_;
                        if (DateTime.TryParse(requestDateTo, out requestDate_))
                        {
                            requestDateTo = requestDate_.ToString("yyyy-MM-dd");
                            oEligibilityOutbound.SetAttribute("RequestDateTo", requestDateTo);
                        }
                    }

                    // For "FIL" requests, the two attributes are swapped when RequestDateTo sorts
                    // after RequestDateFrom. The case-insensitive string comparison follows date
                    // order only when both values are in yyyy-MM-dd form, which the steps above
                    // produce for any value that parses.
                    if (!String.IsNullOrEmpty(requestDateFrom) && !String.IsNullOrEmpty(requestDateTo) && requestType.Equals("FIL"))
                    {
                        //When Request Date To is greater than Request Date From
                        bool switchDate = string.Compare(requestDateTo, requestDateFrom, true) > 0;
                        if (switchDate)
                        {
                            oEligibilityOutbound.SetAttribute("RequestDateFrom", requestDateTo);
                            oEligibilityOutbound.SetAttribute("RequestDateTo", requestDateFrom);
                        }
                    }
                }
                catch (Exception e)
                {
                    // The error is logged rather than rethrown, so date problems never stop the
                    // request from being generated.
                    Logging.LogError(logger, string.Format("Error occurs in {0}.", this.GetType().ToString()), e);
                }
            }

            // Uses eMedHxOutbound.Context, not the audit context opened above, which has already
            // been disposed at this point.
            UpdateTransmissionConfiguration(eMedHxOutbound.Context, eMedHxOutbound.eRxWSClinicCenterUid, transmissionType, xmlDocTransformedMsg, logger);

            return xmlDocTransformedMsg.OuterXml;
        }
    }
}
