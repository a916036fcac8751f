/*
 * Builds, validates and queues medication-history requests whose eRx XML is stored in MessageXML.
 * SubmitERx stamps the order fields and assembles provider, payor and patient nodes. With coverage
 * XML, it also adds interchange routing and links the best cached eligibility record. It then
 * checks dates, consent and required fields, and queues the record only when all pass. Clone
 * copies a record into a context with a fresh identity and cleared send state, and rewrites the
 * XML identifiers. CreateSendErrorMessage reports a failed send to a user group, ProviderFromXML
 * and PatientFromXML read MessageXML back into display text, and a comparer orders records by
 * clearinghouse and then by last change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	public partial class eRxMedicationHistoryOutbound : eRxMedicationHistoryOutboundBase
	{
		protected internal eRxMedicationHistoryOutbound(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

        /// <summary>
        /// Builds the same error message as the overload below and also records the inbound message
        /// uid on it.
        /// </summary>
        public MessageeRxMedicationHistory CreateSendErrorMessage(Guid eRxInboundUid)
        {

            MessageeRxMedicationHistory m = this.CreateSendErrorMessage();
            m.eRxInboundUid = eRxInboundUid;
            return m;
        }

        /// <summary>
        /// Creates a medication-history Message for the patient with a linked detail record and a
        /// MessageUser that routes it to one user group. It returns that detail record, not the
        /// Message itself.
        /// </summary>
        public MessageeRxMedicationHistory CreateSendErrorMessage()
        {
			// The recipient group is everyone unless at least one practice settings record exists,
			// in which case the first one found decides.
			Guid routeRxMessageSendErrorToUserGroupUid = SystemGuid.Everyone;
			PracticeSettingsFactory practiceSettingFactory = new PracticeSettingsFactory(this.context);
			IEntityObjectList<PracticeSettings> practiceSettings = practiceSettingFactory.FindAllObjects();
			if (practiceSettings.Count > 0)
			{
				routeRxMessageSendErrorToUserGroupUid = practiceSettings[0].RouteRxMessageSendErrorToUserGroupUid;
			}

            Guid personUid = this.PatientUid;
            // With no patient on this record, the patient is mapped from the inbound message of
            // the first linked history message, so at least one such link has to exist in that
            // case.
            if (personUid.Equals(Guid.Empty))
            {
                eRxInbound inboundMsg = this.MessageeRxMedicationHistoryeRxMedicationHistoryOutbound[0].eRxInbound;
                personUid = inboundMsg.eRxMessageType.MapPatient();
            }

            MessageFactory factory = new MessageFactory(this.context);
            Message message = factory.CreateObject();
            message.PersonUid = personUid;
            message.MessageTypeUid = SystemGuid.ERxMedicationHistoryMessageType;
            MessageeRxMedicationHistoryFactory messageRxFactory = new MessageeRxMedicationHistoryFactory(message.Context);
            // The detail record is created under this message's uid and is then reached through
            // message.MessageeRxMedicationHistoryMessage, so it must exist before the assignments
            // below.
            messageRxFactory.CreateObject(message.MessageUid);
            //create a 'chat message' for the provider/safety coordinator/system admin of the practice in question,
            //with the information that this eRx message resulted in a transmission error

            message.MessageeRxMedicationHistoryMessage.eRxMedicationHistoryOutboundUid = this.eRxMedicationHistoryOutboundUid;
            // For example, a SendResponse of "timeout" gives the body "ePrescribe Send Error:
            // timeout".
            message.MessageeRxMedicationHistoryMessage.Body = "ePrescribe Send Error: " + this.SendResponse;
            message.MessageSubTypeUid = ListMessageSubType.ElectronicTransmissionErrorSubTypeUid;

            MessageUserFactory messageUserFactory = new MessageUserFactory(message.Context);
            // This MessageUser links the new message to the group chosen at the top of the method.
            MessageUser messageUser = messageUserFactory.CreateObject();

            messageUser.MessageUid = message.MessageUid;
            messageUser.UserGroupUid = routeRxMessageSendErrorToUserGroupUid;

            return message.MessageeRxMedicationHistoryMessage;
        }

        /// <summary>
        /// Passing null coverage selects the cash branch of the full overload, which writes no
        /// interchange headers and sets the request type to FIL.
        /// </summary>
        public bool SubmitERx(Guid authorizingPrescriberAgentUid, ref string sErrorType, ref string sErrorMsg)
        {
            return this.SubmitERx(authorizingPrescriberAgentUid, null, ref sErrorType, ref sErrorMsg);
        }

        /// <summary>
        /// Returns true only when the provider, the agent (if any) and the patient pass validation,
        /// and only then is the record queued. Errors come back through sErrorType and sErrorMsg,
        /// which start empty. OrderNumber, OrderDateTime, SubmitByUid, the eligibility link,
        /// request type, source and MessageXML are all written before any check, so they stay
        /// changed even when the method returns false.
        /// </summary>
        public bool SubmitERx(Guid authorizingPrescriberAgentUid, XmlElement oCoverageXml, ref string sErrorType, ref string sErrorMsg)
        {
            sErrorType = "";
            sErrorMsg = "";

            // A value already present is kept, so submitting the same record again reuses its
            // order number and order time; the "N" format yields 32 hex digits.
            if (this.IsDBNullValue("OrderNumber"))
            {
                OrderNumber = this.eRxMedicationHistoryOutboundUid.ToString("N");      //no dashes or dots
            }

            if (this.IsDBNullValue("OrderDateTime"))
            {
                OrderDateTime = DateTime.UtcNow;        //this will be the UTC dttm that the eRx is sent to the provider
            }

            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml("<eRx></eRx>");
            xdoc.DocumentElement.SetAttribute("uid", this.eRxMedicationHistoryOutboundUid.ToString());
            xdoc.DocumentElement.SetAttribute("msgRef", "");      //reference to incoming eRx RXRENEWAL REQUEST has no RelatesToMessageID
            xdoc.DocumentElement.SetAttribute("dlgRef", this.OrderNumber);      //no dashes or dots

            // A missing request date becomes an empty attribute; a present one uses the sortable
            // "s" pattern yyyy-MM-ddTHH:mm:ss, which the equality check further down compares as
            // text.
            string requestDateFrom = "";
            if (this.IsDBNullValue("RequestDateFrom") == false)
            {
                requestDateFrom = this.RequestDateFrom.ToString("s");
            }
            xdoc.DocumentElement.SetAttribute("requestDateFrom", requestDateFrom);
            string requestDateTo = "";
            if (this.IsDBNullValue("RequestDateTo") == false)
            {
                requestDateTo = this.RequestDateTo.ToString("s");
            }
            xdoc.DocumentElement.SetAttribute("requestDateTo", requestDateTo);
            // Consent is written as Y only when PatientConsent is true; any other value gives N.
            string patientConsent = this.PatientConsent == true ? "Y" : "N";
            xdoc.DocumentElement.SetAttribute("patientConsent", patientConsent);

            // An agent node is added only for a non-empty uid that differs from the provider and
            // that loads as a Person; SubmitByUid then records that person.
            if (!authorizingPrescriberAgentUid.Equals(Guid.Empty) && !authorizingPrescriberAgentUid.Equals(this.ProviderUid))
            {
                Person agent = (Person)this.Context.GetObjectFromTable("Person", authorizingPrescriberAgentUid, null, ObjectContext.LoadRules.Preferred);
                if (agent != null)
                {
                    XmlElement nAgent = xdoc.CreateElement("agent");
                    nAgent.SetAttribute("uid", authorizingPrescriberAgentUid.ToString());		//need to use proper Uid for authorizing prescriber since this is a person
                    nAgent.SetAttribute("lastName", agent.LastName);
                    nAgent.SetAttribute("firstName", agent.FirstName);
                    nAgent.SetAttribute("middleName", agent.MiddleName);
                    nAgent.SetAttribute("prefix", agent.Prefix);
                    nAgent.SetAttribute("suffix", agent.Suffix);

                    xdoc.DocumentElement.AppendChild(nAgent);

                    this.SubmitByUid = agent.PersonUid;
                }
            }

            // The payor and patient nodes both receive the coverage XML, which may be null here;
            // validation below finds the provider and patient by the paths eRx/provider and
            // eRx/patient.
            xdoc.DocumentElement.AppendChild(this.Provider.CreateProviderERxNode(xdoc, this.ServiceSite));
            xdoc.DocumentElement.AppendChild(PharmacyClearinghouse.CreatlanleRiationHistoryPayorERxNode(xdoc, oCoverageXml));
            xdoc.DocumentElement.AppendChild(this.Patient.CreatePatientERxNode(xdoc, oCoverageXml));

            string destinationURI = String.Empty;

            // Both routing branches below read their destination from this identification element
            // under the payor node.
            XmlElement oPlanIdentification = xdoc.SelectSingleNode("//payor/identification") as XmlElement;

            // Coverage XML present: add the sender and two recipients and reuse a stored
            // eligibility record. Coverage XML absent: mark the request FIL and route by the plan
            // reference number alone.
            if (oCoverageXml != null)
            {
                #region InterchangeHeaders
                //when there is a real coverageXml the routing info is for RxHub

                XmlElement nSender = xdoc.CreateElement("interchangeSender");
                nSender.SetAttribute("senderID", "@@@senderID@@@");       //this is the sender SPID on RxHub
                nSender.SetAttribute("senderPassword", "@@@senderPassword@@@");
                nSender.SetAttribute("IDQualifier", "ZZZ");

                //put the senderID node as the first child of eRx node, before agent and provider
                XmlElement oProvider = (XmlElement)xdoc.SelectSingleNode("//provider");
                xdoc.DocumentElement.InsertBefore(nSender, oProvider);

                XmlElement nRecipients = xdoc.CreateElement("interchangeRecipients");

                XmlElement nRecipient = xdoc.CreateElement("interchangeRecipient");
                // The plan name becomes the recorded source, while its reference number is the
                // level-1 recipient; level 2 is a fixed hub recipient.
                destinationURI = oPlanIdentification.GetAttribute("name");
                string destinationHandle = oPlanIdentification.GetAttribute("referenceNumber");
                nRecipient.SetAttribute("level", "1");
                nRecipient.SetAttribute("recipientID", destinationHandle);
                nRecipient.SetAttribute("IDQualifier", "ZZZ");		//http://www.statslots.com/hl7/hl7/files2/viewtable_4065.html
                nRecipients.AppendChild(nRecipient);

                //This not needed, when RecipientID="RXHUB" the messsage WILL be sent to processingcenter whether <provider> or <RxProcessingCenter> is used on the HealthPlanNetworkPartner table
                nRecipient = xdoc.CreateElement("interchangeRecipient");
                nRecipient.SetAttribute("level", "2");
                nRecipient.SetAttribute("recipientID", "RXHUB");
                nRecipient.SetAttribute("IDQualifier", "ZZZ");
                nRecipients.AppendChild(nRecipient);

                //put the recipients node right after the senderID node
                xdoc.DocumentElement.InsertAfter(nRecipients, nSender);

                #endregion
                #region Cache for performance checking for previously sent requests
                // The parsed coverage supplies the PayorID used to look up stored eligibility
                // records for this patient.
                eRxRXBenefitsCoverage oRXBenefitsCoverage = new eRxRXBenefitsCoverage(oCoverageXml);
                try
                {
                    // First looks for a stored record whose coverage XML text is identical to this
                    // one, for the same patient and payor.
                    PatienteRxEligibility xPatienteRxEligibility = this.Patient.PatienteRxEligibilityPatient.FindFirst("PatientUid={0} AND PayorID={1} AND CoverageXML={2}", this.PatientUid, oRXBenefitsCoverage.PayorID, oCoverageXml.OuterXml);
                    if (xPatienteRxEligibility == null)
                    {
                        //load the most recent 
                        IEntityObjectList<PatienteRxEligibility> oPatienteRxEligibilities = this.Patient.PatienteRxEligibilityPatient.Find("PatientUid={0} AND PayorID={1}", this.PatientUid, oRXBenefitsCoverage.PayorID);
                        // Without an exact match, it compares five subscriber values in order
                        // (subscriber ID, health plan ID and name, group ID and name). Each value
                        // is scrubbed first, so null, empty and "(Coverage Not Detected)" all
                        // count as equal. The first record matching all five wins.
                        for (int ndx = 0; ndx < oPatienteRxEligibilities.Count; ndx++)
                        {
                            if (ScrubCoverageString(oCoverageXml.SelectSingleNode("//subcriber")?.Attributes?["SubcriberID"]?.Value) == ScrubCoverageString(oPatienteRxEligibilities[ndx].SubscriberID))
                            {
                                if (ScrubCoverageString(oCoverageXml.SelectSingleNode("//subcriber/identifications/identification[@referenceType='18']")?.Attributes?["HealthPlanID"]?.Value) == ScrubCoverageString(oPatienteRxEligibilities[ndx].HealthPlanID))
                                {
                                    if (ScrubCoverageString(oCoverageXml.SelectSingleNode("//subcriber/identifications/identification[@referenceType='18']")?.Attributes?["HealthPlanName"]?.Value) == ScrubCoverageString(oPatienteRxEligibilities[ndx].HealthPlanName))
                                    {
                                        if (ScrubCoverageString(oCoverageXml.SelectSingleNode("//subcriber/identifications/identification[@referenceType='6P']")?.Attributes?["GroupID"]?.Value) == ScrubCoverageString(oPatienteRxEligibilities[ndx].GroupID))
                                        {
                                            if (ScrubCoverageString(oCoverageXml.SelectSingleNode("//subcriber/identifications/identification[@referenceType='6P']")?.Attributes?["GroupName"]?.Value) == ScrubCoverageString(oPatienteRxEligibilities[ndx].GroupName))
                                            {
                                                xPatienteRxEligibility = oPatienteRxEligibilities[ndx];
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // If none match all five, the most recently downloaded record for the same
                        // patient and payor is used instead.
                        if (xPatienteRxEligibility == null && oPatienteRxEligibilities.Count > 0)
                        {
                            //didn't find a match return anyway, we could be changing the coverage xml a little but don't care
                            ((IEntityObjectList)oPatienteRxEligibilities).Sort("LastDownloadedDateTime", SortDirection.Descending);
                            xPatienteRxEligibility = oPatienteRxEligibilities[0];
                        }
                    }
                    // With no stored record for this patient and payor, the existing eligibility
                    // link is left as it was.
                    if (xPatienteRxEligibility != null)
                    {
                        this.PatienteRxEligibilityUid = xPatienteRxEligibility.PatienteRxEligibilityUid;
                    }
                }
                finally
                {
                    oRXBenefitsCoverage = null;
                }
                #endregion
            }
            else
            {
                #region cash

                // FIL marks the request as going without coverage data, and the plan reference
                // number becomes the recorded source.
                this.eMedHxRequestType = "FIL";
                destinationURI = oPlanIdentification.GetAttribute("referenceNumber");
                //there isn't the interchangeRecipients/interchangeRecipient node here
                #endregion
            }

            //keep track of who we are sending the request to
            this.eMedHxSource = destinationURI;

            // The XML is saved here, before the date and consent checks, so a rejected request
            // still keeps the built message.
            this.MessageXML = xdoc.OuterXml;

            // Because both strings carry the time, from and to are rejected only when they match
            // to the second.
            if (!String.IsNullOrEmpty(requestDateFrom) && !String.IsNullOrEmpty(requestDateTo) && requestDateFrom.Equals(requestDateTo))
            {
                sErrorType = "Request Date";
                sErrorMsg = "Request date from/to can not be same.";
                return false;
            }

            // patientConsent is always Y or N at this point, so this rejects exactly when
            // PatientConsent is not true.
            if (String.IsNullOrEmpty(patientConsent) || patientConsent.Equals("N", StringComparison.OrdinalIgnoreCase))
            {
                sErrorType = "Patient Consent";
                sErrorMsg = "Patient consent is required.";
                return false;
            }

            bool bValid;
            #region check required fields before submitting

            // Addresses are checked against a 35-character limit for both lines.
            eRxMessageXML eRx = new eRxMessageXML();
            eRx.Address1_Length = 35;
            eRx.Address2_Length = 35;

            eRx.MessageType = "Medication History";

            XmlElement xProvider = xdoc.SelectSingleNode("eRx/provider") as XmlElement;
            // With coverage XML the provider must also pass the level-two security ID check; in
            // the cash branch only the basic provider check runs.
            if (oCoverageXml != null)
            {
                bValid = eRx.ValidateProviderWithLevelTwoSecurityID(xProvider, ref sErrorType, ref sErrorMsg);		//RxHub requirement
            }
            else
            {
                bValid = eRx.ValidateProvider(xProvider, ref sErrorType, ref sErrorMsg);
            }
            if (bValid)
            {
                // The agent name is validated only when an agent node was added above; the patient
                // check runs only after provider and agent pass.
                XmlElement xAgent = xdoc.SelectSingleNode("eRx/agent") as XmlElement;
                if (xAgent != null)
                {
                    bValid = eRx.ValidateName("agent", xAgent, ref sErrorType, ref sErrorMsg);
                }
                if (bValid)
                {
                    XmlElement xPatient = xdoc.SelectSingleNode("eRx/patient") as XmlElement;
                    bValid = eRx.ValidatePatient(xPatient, ref sErrorType, ref sErrorMsg);
                }
            }
            // On failure the status is left unchanged and the error out-parameters hold the first
            // failing check.
            if (bValid)
            {
                this.eRxStatusUid = SystemGuid.eRxQueueForTransmissionStatusUid;
            }
            #endregion

            return bValid;
        }

        /// <summary>
        /// Makes null, empty and "(Coverage Not Detected)" all return null so they compare equal;
        /// any other string comes back unchanged, with no trimming and no case folding.
        /// </summary>
        private static string ScrubCoverageString(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return null;
            }
            if (s == "(Coverage Not Detected)")
            {
                return null;
            }
            return s;
        }

        /// <summary>
        /// Creates a copy in objectContext under a new uid. It copies each mapped column except
        /// identity, order, status, send, response, processing and LastModifiedDate. It then gives
        /// the copy a new order number and time, rewrites the uid, msgRef, dlgRef and optional
        /// requestDateTo in its XML, and queues it.
        /// </summary>
        public eRxMedicationHistoryOutbound Clone(ObjectContext objectContext, string relateToMessageID, DateTime? dtRequestDate_Expiration)
        {
            EntityMap map = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.GetType(), true);
            eRxMedicationHistoryOutbound clone = (eRxMedicationHistoryOutbound)objectContext.CreateObject(this.GetType(), Guid.NewGuid());
            foreach (string column in map.Columns)
            {
                if (column.Equals("eRxMedicationHistoryOutboundUid") == false &&
                    column.Equals("OrderNumber") == false &&
                    column.Equals("OrderDateTime") == false &&
                    ///below is never non-empty when creating renewal clinic requests
                    column.Equals("eRxStatusUid") == false &&
                    column.Equals("MessageSent") == false &&
                    column.Equals("SendResponse") == false &&
                    column.Equals("Processed") == false &&
                    column.Equals("Successful") == false &&
                    column.Equals("LastModifiedDate") == false &&
                    column.Equals("RequestXML") == false &&
                    column.Equals("RequestNCPDP") == false &&
                    column.Equals("ResponseXML") == false &&
                    column.Equals("ResponseNCPDP") == false &&
                    column.Equals("ProcessStatus") == false)
                {
                    // Columns are copied one at a time through GetProperty and SetProperty,
                    // including MessageXML, which is parsed and rewritten below.
                    clone.SetProperty(column, this.GetProperty(column)); //temporary to get around LastModifiedDate only saving if value changes
                }
            }

            // The order number comes from the clone's own new uid, so its dlgRef differs from the
            // source's.
            clone.OrderNumber = clone.eRxMedicationHistoryOutboundUid.ToString("N");      //no dashes or dots
            clone.OrderDateTime = DateTime.UtcNow;        //this will be the UTC dttm that the eRx is sent to the provider

            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(clone.MessageXML);
            XmlElement eErx = xdoc.SelectSingleNode("eRx") as XmlElement;

            eErx.SetAttribute("uid", clone.eRxMedicationHistoryOutboundUid.ToString());
            // msgRef is written even when empty, whereas RelatesToMessageID becomes null for both
            // a null and an empty ID.
            eErx.SetAttribute("msgRef", relateToMessageID);
            if (!String.IsNullOrEmpty(relateToMessageID))
            {
                clone.RelatesToMessageID = relateToMessageID;
            }
            else
            {
                clone.SetProperty("RelatesToMessageID", null);
            }
            xdoc.DocumentElement.SetAttribute("dlgRef", clone.OrderNumber);      //no dashes or dots

            // The expiration keeps only its date: 15:30 on some day becomes midnight, so the
            // attribute ends in T00:00:00. requestDateFrom is left as copied.
            if (dtRequestDate_Expiration != null)
            {
                DateTime requestDateTo = ((DateTime)dtRequestDate_Expiration).Date;  //strip off the time
                string sRequestDateTo = requestDateTo.ToString("s");

                clone.RequestDateTo = (PrmDateTime)requestDateTo;
                xdoc.DocumentElement.SetAttribute("requestDateTo", sRequestDateTo);
            }

            clone.MessageXML = xdoc.OuterXml;

            clone.eRxStatusUid = SystemGuid.eRxQueueForTransmissionStatusUid;

            return clone;
        }

        /// <summary>
        /// Turns the provider node of MessageXML into display lines: name with identifiers, clinic
        /// name, street address, city/state/zip and phones.
        /// </summary>
        public string ProviderFromXML() //only for dynamic properties
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(this.MessageXML);
            XmlElement xeProvider = (XmlElement)xdoc.SelectSingleNode("//provider");
            StringBuilder sb = new StringBuilder();

            // name
            string lastName, firstName, middleName, prefix, suffix;
            lastName = xeProvider.GetAttribute("lastName");
            firstName = xeProvider.GetAttribute("firstName");
            middleName = xeProvider.GetAttribute("middleName");
            prefix = xeProvider.GetAttribute("prefix");
            suffix = xeProvider.GetAttribute("suffix");
            string qname = "";
            if (!String.IsNullOrEmpty(prefix))
                qname = prefix + " ";
            // First and middle names are joined with no space between them, and the prefix and
            // suffix appear only when present.
            qname += lastName + ", " + firstName + middleName;
            if (!String.IsNullOrEmpty(suffix))
                qname += " " + suffix;
            // identifiers
            qname += "; SPI:" + xeProvider.GetAttribute("SPI");
            // SPI is always appended, even when empty; DEA, CTP and HPI are appended only when
            // non-empty.
            if (!String.IsNullOrEmpty(xeProvider.GetAttribute("DEA")))
                qname += "; DEA:" + xeProvider.GetAttribute("DEA");
            if (!String.IsNullOrEmpty(xeProvider.GetAttribute("CTP")))
                qname += "; CTP:" + xeProvider.GetAttribute("CTP");
            if (!String.IsNullOrEmpty(xeProvider.GetAttribute("HPI")))
                qname += "; HPI:" + xeProvider.GetAttribute("HPI");
            sb.AppendLine(qname);  // name & identifiers

            // clinic
            sb.AppendLine("Clinic Name:" + xeProvider.GetAttribute("clinicName"));
            string address1 = xeProvider.GetAttribute("address1");
            string address2 = xeProvider.GetAttribute("address2");
            // A second address line is joined to the first with a comma and no space.
            sb.AppendLine(address1 + (String.IsNullOrEmpty(address2)? "": ",") + address2);
            string city = xeProvider.GetAttribute("city");
            string state = xeProvider.GetAttribute("state");
            string zip = xeProvider.GetAttribute("zip");
            string cityStateZip = city + ", " + state + " " + zip;
            // When city, state and zip are all empty, the text trims down to a lone comma and a
            // blank line is written instead.
            sb.AppendLine(cityStateZip.Trim() == "," ? "" : cityStateZip);

            // phones
            string phones;
            XmlNode xndPhones = xeProvider.SelectSingleNode("phones");
            // Each phone child gives "type number", joined by "; ". The loop stops at the first
            // child with an empty number. With no phone children, the single phone attribute is
            // used instead.
            if (xndPhones != null && xndPhones.ChildNodes.Count > 0)
            {
                StringBuilder pb = new StringBuilder();
                foreach (XmlElement xe in xndPhones.ChildNodes)
                {
                    string number = xe.GetAttribute("number");
                    if (String.IsNullOrEmpty(number))
                        break;
                    pb.Append(xe.GetAttribute("type") + " " + number);
                    pb.Append("; ");
                }
                if (pb.Length > 0)
                    pb.Remove(pb.Length - 2, 2);
                phones = pb.ToString();
            }
            else
                phones = xeProvider.GetAttribute("phone");
            sb.AppendLine("Phones:" + phones);

            return sb.ToString();
        }


        /// <summary>
        /// Formats the patient node of MessageXML like ProviderFromXML, with DOB, gender and
        /// optional SSN and external ID in place of the clinic line.
        /// </summary>
        public string PatientFromXML() //only for dynamic properties
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(this.MessageXML);
            XmlElement xePatient = (XmlElement)xdoc.SelectSingleNode("//patient");
            StringBuilder sb = new StringBuilder();
            // name
            string lastName, firstName, middleName, prefix, suffix;
            lastName = xePatient.GetAttribute("lastName");
            firstName = xePatient.GetAttribute("firstName");
            middleName = xePatient.GetAttribute("middleName");
            prefix = xePatient.GetAttribute("prefix");
            suffix = xePatient.GetAttribute("suffix");
            string pname = "";
            if (!String.IsNullOrEmpty(prefix))
                pname = prefix + " ";
            pname += lastName + ", " + firstName + middleName;
            if (!String.IsNullOrEmpty(suffix))
                pname += " " + suffix;
            // identifiers
            pname += "; DOB:" + xePatient.GetAttribute("DOB") + "; Gender:" + xePatient.GetAttribute("gender");
            // SSN and externalID are appended only when non-empty, while DOB and gender are always
            // written.
            if (!String.IsNullOrEmpty(xePatient.GetAttribute("SSN")))
                pname += "; SSN:" + xePatient.GetAttribute("SSN");
            if (!String.IsNullOrEmpty(xePatient.GetAttribute("externalID")))
                pname += "; externalID:" + xePatient.GetAttribute("externalID");
            sb.AppendLine(pname);  // name & identifiers

            // address
            string address1 = xePatient.GetAttribute("address1");
            string address2 = xePatient.GetAttribute("address2");
            sb.AppendLine(address1 + (String.IsNullOrEmpty(address2) ? "" : ",") + address2);
            string city = xePatient.GetAttribute("city");
            string state = xePatient.GetAttribute("state");
            string zip = xePatient.GetAttribute("zip");
            string cityStateZip = city + ", " + state + " " + zip;
            sb.AppendLine(cityStateZip.Trim() == "," ? "" : cityStateZip);

            // phones
            string phones;
            XmlNode xndPhones = xePatient.SelectSingleNode("phones");
            if (xndPhones != null && xndPhones.ChildNodes.Count > 0)
            {
                StringBuilder pb = new StringBuilder();
                foreach (XmlElement xe in xndPhones.ChildNodes)
                {
                    string number = xe.GetAttribute("number");
                    if (String.IsNullOrEmpty(number))
                        break;
                    pb.Append(xe.GetAttribute("type") + " " + number);
                    pb.Append("; ");
                }
                if (pb.Length > 0)
                    pb.Remove(pb.Length - 2, 2);
                phones = pb.ToString();
            }
            else
                phones = xePatient.GetAttribute("phone");
            sb.AppendLine("Phones:" + phones);

            return sb.ToString();
        }

        /// <summary>
        /// True only when MessageXML is present, parses, and contains an interchangeSender element,
        /// which SubmitERx adds only when coverage XML is given. A parse error gives false.
        /// </summary>
        public bool HasInterchangeControlHeader
        {
            get
            {
                bool has = false;
                if (this.IsDBNullValue("MessageXML") == false)
                {
                    try
                    {
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(this.MessageXML);
                        has = xd.SelectSingleNode("//interchangeSender") != null ? true : false;
                    }
                    catch { }
                }
                return has;
            }
        }

        /// <summary>
        /// Computed on each read from the current provider and service site, not from the stored
        /// XML.
        /// </summary>
        public string SPI
        {
            get { return eRxMessageXML.ProviderSPI(this.Provider, this.ServiceSite); }
        }

    }

	/// <summary>
	/// Orders medication-history outbound records by clearinghouse uid and then by ascending
	/// LastModifiedDate. An argument of any other type fails the cast with InvalidCastException.
	/// </summary>
	public class eRxMedicationHistoryOutboundSort : System.Collections.IComparer
	{
		public eRxMedicationHistoryOutboundSort()
		{
		}

		int System.Collections.IComparer.Compare(object x, object y)
		{
			eRxMedicationHistoryOutbound outboundX = (eRxMedicationHistoryOutbound)x;
			eRxMedicationHistoryOutbound outboundY = (eRxMedicationHistoryOutbound)y;
			// First sort by clearinghouse.
			int compared = outboundX.PharmacyClearinghouseUid.CompareTo(outboundY.PharmacyClearinghouseUid);
			// If the clearinghouses are the same we sort by LastModifiedDate.
			if (compared == 0)
				compared = outboundX.LastModifiedDate.CompareTo(outboundY.LastModifiedDate);

			return compared;
		}
	}
}
