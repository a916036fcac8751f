using System;
using System.Xml;
using System.Security.Cryptography;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class eProviderDirectoryCorepointDownloadProcessor : eRxCorepointDownloadProcessor<eProviderDirectoryCorepointDownloadProcessor>
    {
        #region eProviderDirectoryCorepointDownloadProcessor members

        public eProviderDirectoryCorepointDownloadProcessor()
            : base()
        {
        }

        #endregion

        #region eRxCorepointDownloadProcessor methods

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                eRxPRVBRDOutbound outbound = objectContext.FetchObjectGraph<eRxPRVBRDOutbound>("LoadeRxOutboundByTransmissionDataUid",
                                                                                                    "@TransmissionDataUid", transmissionDataUid.ToString(),
                                                                                                    "@TableName", "eRxPRVBRDOutbound");
                if (outbound == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No provider directory to process.");
                    return;
                }

                TransmissionData td = GetTransmissionData(objectContext, transmissionDataUid);

                if (td == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.",
                                                                            this.GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }
                // A transmission with no Description is dropped without being marked processed or
                // changing the outbound.
                if (String.IsNullOrEmpty(td.Description))
                {
                    // Ignore. If a miscommunication happened earlier between the company and Corepoint, 
                    // these additional responses can be ignored.
                    return;
                }

                try
                {
                    // Copying the request type onto the transmission happens before dispatch, so
                    // it is saved even when no branch below matches.
                    td.TransmissionType = outbound.RequestType;

                    // If the provider directory record does not contain xml, 
                    //  then this must be status update for the submission instead of a response.
                    // If status update do not have any error message for
                    // example in the document leaf may still have M(missing) value.
                    // When the task was at the rendering stage, it updates with the description but the dataContent is blank
                    // Now again after finish, it gives the updates as a status results. It should be processed as Parsed Content.
                    if (td.Description == "Status Update" && !String.IsNullOrEmpty(td.DataContent) && td.DataContent.Equals("Conversion Successful"))
                    {
                        ProcessUpdateParsedContent(objectContext, td, outbound);
                    }
                    else if (td.Description == "Status Update")
                    {
                        ProcessGeneralStatusUpdate(objectContext, td, outbound);
                    }
                    else if (td.Description == "Response")
                    {
                        ProcessResponse(objectContext, td, outbound);
                    }
                    else if (td.Description == "Error Report")
                    {
                        ProcessErrorReport(objectContext, td, outbound);
                    }
                    else if (td.Description == "Success")
                    {
                        ProcessStatusReport(objectContext, td, outbound);
                    }

                    // A Description that matches no branch changes only TransmissionType, and that
                    // is saved here.
                    if (objectContext.HasChanges)
                        objectContext.SaveChanges();
                }
                catch (Exception ex)
                {
                    // Any failure is wrapped with the outbound id and rethrown, and the save is
                    // skipped, so none of the changes made in this pass are persisted.
                    throw new Exception(string.Format("{0} could not update eRxPRVBRDOutbound entry for eRxPRVBRDOutboundUid = {1}.",
                                                      this.GetType().ToString(), outbound.eRxPRVBRDOutboundUid), ex);
                }
            }
        }

        protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound)
        {
            if (String.IsNullOrEmpty(transmissionData.RawMessage))
                return;

            try
            {
                // Approach is to load the RawMessage from the response. 
                // Parse the parsed content, which is stored in a Response/ParsedContent base64 encoded content
                // Save the content to the Outbound.MessageXML, where the import later will handle the process using that value.
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(transmissionData.RawMessage);
                // The reply is expected to look like
                // <Response><ParsedContent>base64</ParsedContent></Response>. If ParsedContent is
                // absent, MessageXML is left as it was but the message is still marked processed.
                XmlElement xParsedContent = (XmlElement)xDoc.SelectSingleNode("/Response/ParsedContent");

                if (xParsedContent != null)
                {
                    // Corepoint now uses base64 to push encoded message.
                    string message = eRxCorepointUtil.FromBase64(xParsedContent.InnerText);
                    // An empty decoded payload is stored as null, not as an empty string.
                    outbound.MessageXML = String.IsNullOrEmpty(message) ? null : message;
                }
            }
            catch (XmlException)
            {
                // V1.1 of CorepointWS issue - not able to pass back the DataContent. Instead, the RawMessage value stores the true content
                outbound.MessageXML = transmissionData.RawMessage;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}",
                                                    transmissionData.RequestId, (ex.Message ?? "NONE")), ex);
            }

            transmissionData.MessageProcessed = true;
        }

        protected void ProcessGeneralStatusUpdate(ObjectContext objectContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound)
        {
            // Corepoint now uses base64 to push encoded message.
            string message = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            // If there are messages and they are not the conversion success notice, assume an error or some thing to notify the user.
            if ((!String.IsNullOrEmpty(message)) && (!message.Equals("Conversion Successful")))
            {
                // An outbound with no directory entry gets no status, because there is nothing to
                // hold it.
                if (outbound.ProviderDirectoryUid != Guid.Empty)
                {
                    outbound.ProviderDirectory.TransmissionStatus = message;
                    outbound.ProviderDirectory.StationType = ProviderDirectory.StationTypes.Error;
                }
            }

            outbound.Successful = true;
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// Matching ignores case. Null or empty gives Guid.Empty, and unknown codes give Other
        /// rather than failing.
        /// </summary>
        public Guid MapPhoneType(String phoneType)
        {
            if (String.IsNullOrEmpty(phoneType))
                return Guid.Empty;

            switch (phoneType.ToLower())
            {
                case "fax": case "fx":
                    return SystemGuid.PhoneType_Fax;
                case "wp": case "work":
                    return SystemGuid.PhoneType_Work;
                case "cp": case "cell":
                    return SystemGuid.PhoneType_Cell;
                case "bn": case "pager": case "beeper":
                    return SystemGuid.PhoneType_Pager;
                case "hp": case "home":
                    return SystemGuid.PhoneType_Home;
                case "np": case "night":
                    return SystemGuid.PhoneType_Night;
            }

            return SystemGuid.PhoneType_Other;
        }

        protected void ProcessResponse(ObjectContext objectContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound)
        {
            if (String.IsNullOrEmpty(transmissionData.DataContent))
                return;

            try
            {
                // Corepoint now uses base64 to push encoded message.
                String message = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

                // Portal actions
                if (message.StartsWith("ActivatePortal;", StringComparison.Ordinal) || message.StartsWith("DeactivatePortal;", StringComparison.Ordinal))
                {
                    outbound.Successful = true;
                    transmissionData.MessageProcessed = true;
                    return;
                }

                // Response should require at least SDS V1.5
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(message);

                XmlNode oResponse = doc.SelectSingleNode("//eRxPRVBRDOutbound");
                if (oResponse == null)
                {
                    // This returns before MessageProcessed is set, so the message stays
                    // unprocessed even though the error status is recorded.
                    outbound.ProviderDirectory.TransmissionStatus = "Unexpected response from request";
                    outbound.ProviderDirectory.StationType = ProviderDirectory.StationTypes.Error;
                    return;
                }

                // Only add and update requests carry directory data to import. Any other request
                // type parses and is just marked successful.
                if (outbound.RequestType == "AddPrescriber" || outbound.RequestType == "AddPrescriberLocation" ||
                    outbound.RequestType == "UpdatePrescriber" || outbound.RequestType == "UpdatePrescriberLocation")
                {
                    // In SDS v1.5, the SPI no longer will returned if old behaviour is not used.
                    // Block SPI empty not specified
                    XmlNode oProviderDirectory = doc.SelectSingleNode("//eRxPRVBRDOutbound/ProviderDirectory");
                    // A SPI ending in "(NEW)" marks a prescriber not yet registered. The matching
                    // claim format value is looked up by that placeholder SPI, so it must be found
                    // before the directory SPI is overwritten, or the lookup no longer matches.
                    if (outbound.ProviderDirectory.SPI.EndsWith("(NEW)"))
                    {
                        // 20140806 - Remove hack for SPI - DHB 1.6 sends back the correct SPI.
                        ClaimFormatValueFactory claimFormatValues = new ClaimFormatValueFactory(outbound.Context);
                        var claimFormatValueSPI = claimFormatValues.FindFirst("ProviderUid = {0} and Value = {1} and ClaimFormatValueTypeUid = {2}",
                                                                          outbound.ProviderDirectory.ProviderUid, outbound.ProviderDirectory.SPI,
                                                                          SystemGuid.SPIClaimFormatValueTypeUid);
                        if (claimFormatValueSPI != null)
                            claimFormatValueSPI.Value = oProviderDirectory.Attributes["SPI"].Value;

                        // The SPI attribute is read without a null check, so a reply to a "(NEW)"
                        // prescriber that lacks the ProviderDirectory node or its SPI attribute
                        // throws and ends up in the general catch below, which rethrows.
                        outbound.ProviderDirectory.SPI = oProviderDirectory.Attributes["SPI"].Value;  // SDK 1.6 - no need this hack
                        outbound.ProviderDirectory.TransmissionStatus = "Add Prescriber request completed successfully on " +
                                                                        DateTime.Now.ToShortDateString() + " at " +
                                                                        DateTime.Now.ToShortTimeString();
                    }
                    else
                    {
                        outbound.ProviderDirectory.TransmissionStatus = "Update Prescriber request completed successfully on " +
                                                                        DateTime.Now.ToShortDateString() + " at " +
                                                                        DateTime.Now.ToShortTimeString();
                    }

                    // 2014-08-06 - DHB 1.6 has changed some lookups within ePharmaSys application. This code takes care of them here.
                    // Get the lookup strings for the phone types and override them
                    ListPhoneTypeFactory listPhoneTypes = new ListPhoneTypeFactory(outbound.Context);
                    // Load in one retrieval all the types
                    listPhoneTypes.FindAllObjects();
                    // Go through all the attributes and replace the phone type lookups
                    foreach (XmlAttribute a in oProviderDirectory.Attributes)
                    {
                        // Only non-empty ".PhoneType" attributes are rewritten to the local list
                        // names. Phone1 is always Work and Phone2 always Fax, whatever the reply
                        // says. Any other attribute goes through MapPhoneType, so for example
                        // "beeper" becomes the Pager name.
                        if (a.Name.EndsWith(".PhoneType") && !String.IsNullOrEmpty(a.Value))
                        {
                            // Phone1 or Phone2 use the fixed phone type. Otherwise use the value specified in the attribute
                            if (a.Name.StartsWith("Phone1."))
                                a.Value = listPhoneTypes.FindObject(SystemGuid.PhoneType_Work).Name;
                            else if (a.Name.StartsWith("Phone2."))
                                a.Value = listPhoneTypes.FindObject(SystemGuid.PhoneType_Fax).Name;
                            else
                                a.Value = listPhoneTypes.FindObject(MapPhoneType(a.Value)).Name;
                        }
                    }

                    //Response OK..import the resulting XML
                    eRxCorepointUtil.RemoveBlankAttributes(oResponse);

                    eRxCorepointUtil.ImportXml(outbound.Context, outbound, oResponse);

                    outbound.ProviderDirectory.StationType = ProviderDirectory.StationTypes.Executed;
                }

                outbound.Successful = true;
            }
            catch (XmlException)
            {
                outbound.MessageXML = transmissionData.DataContent;
                outbound.Successful = false;
            }
            catch (Exception ex)
            {
                outbound.Successful = false;
                throw new Exception(String.Format("DataContent does not contain valid XML for SubmissionID = '{0}' Error = {1}",
                                                    transmissionData.RequestId, (ex.Message ?? "NONE")), ex);
            }

            transmissionData.MessageProcessed = true;
        }

        protected void ProcessErrorReport(ObjectContext objectContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound)
        {
            // Corepoint now uses base64 to push encoded message.
            String message = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            if (!String.IsNullOrEmpty(message))
            {
                if (outbound.ProviderDirectoryUid != Guid.Empty)
                {
                    outbound.ProviderDirectory.TransmissionStatus = message;
                    outbound.ProviderDirectory.StationType = ProviderDirectory.StationTypes.Error;
                }
            }

            // Error reports always leave the outbound unsuccessful, even when the body is empty.
            outbound.Successful = false;
            transmissionData.MessageProcessed = true;
        }

        protected void ProcessStatusReport(ObjectContext objectContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound)
        {
            // Corepoint now uses base64 to push encoded message.
            String message = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            // Unlike the error and status update paths, this does not check ProviderDirectoryUid
            // before writing to ProviderDirectory.
            if (!String.IsNullOrEmpty(message))
            {
                outbound.ProviderDirectory.TransmissionStatus = message;
                outbound.ProviderDirectory.StationType = ProviderDirectory.StationTypes.Executed;
            }

            outbound.Successful = true;
            transmissionData.MessageProcessed = true;
        }
        #endregion
    }
}
