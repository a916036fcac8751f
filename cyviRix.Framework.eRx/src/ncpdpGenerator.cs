/*
 * Builds outgoing NCPDP SCRIPT text for a new prescription and for a refill response from XML
 * prescription data, overriding a base generator. Each of the two builders appends segments in a
 * fixed order to a StringBuilder: UNA, UIB and UIH first, then the body segments, then UIT and
 * UIZ. Every segment builder in this class, and every segment copied from an inbound message, adds
 * one to the shared m_iSegmentsInMessage counter. Refill responses reuse the pharmacy, patient and
 * medication segments of the inbound request by parsing it with ncpdpParser and copying their
 * original text. The other message kinds return null.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Text;

namespace cyviRix.Framework.eRx
{
    public class ncpdpGenerator : NCPDPGen
    {
        #region constructors/destructors

        /// <summary>
        /// Passes only the flag and pharmacy indicator to the base constructor, while the second
        /// overload also passes the six delimiter characters. Both overloads then set the same
        /// version strings, which replace anything the base constructor stored because it runs
        /// first.
        /// </summary>
        public ncpdpGenerator(bool isSureScripts, string sPharmacyIndicator)
            : base(isSureScripts, sPharmacyIndicator)
        {
            m_sNCPDPVersionMajor = "004";
            m_sNCPDPVersionMinor = "002"; 
        }
        public ncpdpGenerator(
            bool isSureScripts, 
            string sPharmacyIndicator,
            char cComponentDataElementSeparator,
            char cDataElementSeparator,
            char cDecimalNotation,
            char cReleaseIndicator,
            char cRepetitionSeparator,
            char cSegmentTerminator)
            :base(isSureScripts, sPharmacyIndicator, cComponentDataElementSeparator,cDataElementSeparator,
                cDecimalNotation, cReleaseIndicator, cRepetitionSeparator, cSegmentTerminator)
        {
            m_sNCPDPVersionMajor = "004";
            m_sNCPDPVersionMinor = "002"; 
        }
        #endregion constructors/destructors
        #region public method overrides
        /// <summary>
        /// oXmlRxData needs an eRx root with provider, pharmacy and med children, and a patient
        /// child when erxInbound is null; the agent and diagnosisCode children are optional. When
        /// erxInbound is given, its original patient segment is sent instead of one built from the
        /// XML.
        /// </summary>
        public override string newRX(
            Prm.BusinessObject.eRxInbound erxInbound,
            XmlDocument oXmlRxData,
            string sSenderID,
            string sSenderType)
        {
            StringBuilder sbNCPDPMessage = new StringBuilder();

            string sControlNumber;
            // A missing eRx, provider, pharmacy or med element leaves null here, and the
            // GetAttribute calls below then throw.
            XmlElement XERx = (XmlElement) oXmlRxData.SelectSingleNode("eRx");
            XmlElement XProvider = (XmlElement) oXmlRxData.SelectSingleNode("eRx/provider");
            // With no agent, empty agent names go to buildPVD, which then leaves its agent element
            // empty.
            XmlNode XAgentNode = oXmlRxData.SelectSingleNode("eRx/agent");
            XmlElement XAgent = null;
            if (XAgentNode != null) XAgent = (XmlElement)XAgentNode;
            XmlElement XPharmacy = (XmlElement) oXmlRxData.SelectSingleNode("eRx/pharmacy");
            XmlElement XPatient = (XmlElement) oXmlRxData.SelectSingleNode("eRx/patient");
            XmlElement XMedication = (XmlElement) oXmlRxData.SelectSingleNode("eRx/med");
            // May be null; buildDRU checks for that before reading diagnosis codes.
            XmlElement XDiagnosisCode = (XmlElement) oXmlRxData.SelectSingleNode("eRx/diagnosisCode");

            sbNCPDPMessage.Append(buildUNA());
            // The uid, passed through m_oFormat.stripDashesFromUID, is the control number used in
            // UIB, in both UIH references and in UIT.
            sControlNumber = m_oFormat.stripDashesFromUID(XERx.GetAttribute("uid"));

            // The pharmacy's pharmacyID is passed with type "P" next to the caller's sender ID and
            // type; the second argument is left empty.
            sbNCPDPMessage.Append(buildUIB(
                sControlNumber, "", sSenderID, sSenderType, XPharmacy.GetAttribute("pharmacyID"), "P"));

            sbNCPDPMessage.Append(buildUIH("NEWRX", sControlNumber, sControlNumber));
            // Prescriber segment with party code PC and the DEA attribute under qualifier DH,
            // followed by the name parts and a display name from buildProperName. It also carries
            // the address, the phone under TE and any agent names.
            sbNCPDPMessage.Append(buildPVD(
                "PC",
                XProvider.GetAttribute("DEA"),
                "DH",
                XProvider.GetAttribute("lastName"),
                XProvider.GetAttribute("firstName"),
                XProvider.GetAttribute("middleName"),
                XProvider.GetAttribute("suffix"),
                XProvider.GetAttribute("prefix"),
                buildProperName(
                XProvider.GetAttribute("lastName"),
                XProvider.GetAttribute("firstName"),
                XProvider.GetAttribute("middleName"),
                XProvider.GetAttribute("suffix"),
                XProvider.GetAttribute("prefix")),
                XProvider.GetAttribute("address1"),
                XProvider.GetAttribute("city"),
                XProvider.GetAttribute("state"),
                XProvider.GetAttribute("zip"),
                XProvider.GetAttribute("address2"),
                XProvider.GetAttribute("phone"),
                "TE",
                XAgent != null ? XAgent.GetAttribute("lastName") : "",
                XAgent != null ? XAgent.GetAttribute("firstName") : "",
                XAgent != null ? XAgent.GetAttribute("middleName") : "",
                "",
                XProvider.GetAttribute("SureScriptID")));
                // Pharmacy segment whose party code is the stored indicator and whose pharmacyID
                // goes under qualifier D3. The person-name fields are empty, the pharmacy name is
                // the party name, and the agent fields are empty, so no agent element is written.
                sbNCPDPMessage.Append(buildPVD(
                    m_sPharmacyIndicator, XPharmacy.GetAttribute("pharmacyID"), "D3",
                    "","","","","",
                    XPharmacy.GetAttribute("name"),
                    XPharmacy.GetAttribute("address1"),
                    XPharmacy.GetAttribute("city"),
                    XPharmacy.GetAttribute("state"),
                    XPharmacy.GetAttribute("zip"),
                    XPharmacy.GetAttribute("address2"),
                    XPharmacy.GetAttribute("phone"),
                    "TE", "","","","",""));
            if (erxInbound == null)
            {
        sbNCPDPMessage.Append(buildPTT(XPatient));
            }
            else
            {
                //get original patient element
                ncpdpParser oNewParser = new ncpdpParser(erxInbound.MessageReceived);
                // The parsed inbound message exposes each segment's raw text in an origSeg child,
                // which is read here for the patient.
                XmlDocument oXmlMessage = oNewParser.ExtractOriginalSegmentXML();
                XmlElement eOrigXmlPatient = (XmlElement) oXmlMessage.SelectSingleNode("eRx/patient");

                //build the fully custom original text patient element
                sbNCPDPMessage.Append(unescapeSpecialChars(eOrigXmlPatient.SelectSingleNode("origSeg").InnerText)+m_cSegmentTerminator.ToString());
                // The copied text does not go through buildPTT, so the counter is bumped here to
                // match the appended segment.
                m_iSegmentsInMessage++;			
            }

            // The pharmacy's state is passed so buildDRU can apply its Texas note rule.
            sbNCPDPMessage.Append(buildDRU(XPharmacy.GetAttribute("state"),XMedication, XDiagnosisCode, true));
            sbNCPDPMessage.Append(buildUIT(sControlNumber));
            sbNCPDPMessage.Append(buildUIZ());

            return sbNCPDPMessage.ToString();
        }//newRX

        /// <summary>
        /// Reads the first linked refill request twice: its raw NCPDP text (MessageReceived) is
        /// parsed for the original segments, and its MessageXML (pharmaRefillReq root) supplies msg
        /// ids and the provider. oXmlRxData supplies the response, denyType, comment, DAW,
        /// newRefillQuantity, an optional agent and the UIB receiver ID.
        /// </summary>
        public override string refillResponse(
            Prm.BusinessObject.eRxOutbound erxOutbound,
            XmlDocument oXmlRxData, 
            string sSenderID, 
            string sSenderType)
        {
            StringBuilder sbNCPDPMessage = new StringBuilder();
            // Only the first linked refill request is read.
            Prm.BusinessObject.eRxInbound erxInbound = 
                erxOutbound.MessageERxRefillRequesteRxOutbound[0].eRxInbound;

            //Parse the NCPDP Message and build an XML representation of it
            ncpdpParser oNewParser = new ncpdpParser(erxInbound.MessageReceived);
            
            XmlDocument oXmlRefillRequest = new XmlDocument();
            oXmlRefillRequest.LoadXml (erxInbound.MessageXML);
            // msg supplies uid, msgRef and dlgRef for the UIB, UIH and UIT segments.
            XmlElement msg = (XmlElement) oXmlRefillRequest.SelectSingleNode ("pharmaRefillReq/msg");
            XmlElement provider = (XmlElement) oXmlRefillRequest.SelectSingleNode ("pharmaRefillReq/provider");

            //temporarily hijack NewRxXML
            XmlElement XERx = (XmlElement) oXmlRxData.SelectSingleNode("eRx");
            // Without an agent the request's provider stands in, so the PVD agent element repeats
            // the provider's own name.
            XmlNode XAgentNode = XERx.SelectSingleNode("agent");
            XmlElement XAgent;
            if (XAgentNode != null) 
                XAgent = (XmlElement)XAgentNode;
            else
                XAgent = provider;
            XmlDocument oOriginalXMLDoc;
            oOriginalXMLDoc = oNewParser.ExtractOriginalSegmentXML();
            XmlElement XPharmacy = (XmlElement) oOriginalXMLDoc.SelectSingleNode("eRx/pharmacy");
            // The UIB receiver comes from oXmlRxData, not from the original message, and its type
            // is the fixed "P" below.
            string sEPCSPharmacyID =((XmlElement) oXmlRxData.SelectSingleNode("eRx/pharmacy")).GetAttribute("pharmacyID");
            string sPharmacyIndicator = "P";
            XmlElement XPatient = (XmlElement) oOriginalXMLDoc.SelectSingleNode("eRx/patient");
            string sResponse;
            sResponse = XERx.GetAttribute("response");
            // Only the exact value "1" counts; anything else sets DAW to '0' below.
            bool bIsDAW = XERx.GetAttribute("DAW") == "1";
            string sNewRefillQuantity = XERx.GetAttribute("newRefillQuantity");

            // For response "change", the prefix is 60 characters long; with "; " added, only 8
            // characters of the user's comment survive buildRES's 70-character cut. SetAttribute
            // also changes the caller's oXmlRxData.
            if (sResponse == "change")
            {
                string sComment = XERx.GetAttribute("comment");
                if (sComment != null && sComment.Trim() != "")
                	sComment = "Refill Request Changed. New RX to Follow (See message Queue); " + sComment;
                else
                    sComment = "Refill Request Changed. New RX to Follow (See message Queue)";
                XERx.SetAttribute("comment",sComment);
            }


            //Build the NCPDP Message
            string sControlNumber;
            string sInReplyToControlNumber;
            string sInReplyToDialogue;
            sbNCPDPMessage.Append(buildUNA());
            // Unlike newRX, the uid is used as it stands, and UIH and UIT use the request's msgRef
            // and dlgRef.
            sControlNumber = msg.GetAttribute("uid");
            sInReplyToControlNumber = msg.GetAttribute("msgRef");
            sInReplyToDialogue = msg.GetAttribute("dlgRef");
            sbNCPDPMessage.Append(buildUIB(
                sControlNumber, "", sSenderID, sSenderType, sEPCSPharmacyID, sPharmacyIndicator));
            sbNCPDPMessage.Append(buildUIH("REFRES",
                sInReplyToControlNumber, sInReplyToDialogue));
            sbNCPDPMessage.Append(buildRES(
                XERx.GetAttribute("response"),XERx.GetAttribute("denyType"),XERx.GetAttribute("comment")));
            // Prescriber segment built from the request's provider, keeping its referenceNumber
            // and referenceTypeCode rather than DEA and DH.
            sbNCPDPMessage.Append(buildPVD(
                "PC", provider.GetAttribute("referenceNumber"),
                provider.GetAttribute("referenceTypeCode"),
                provider.GetAttribute("lastName"),provider.GetAttribute("firstName"),
                provider.GetAttribute("middleName"),provider.GetAttribute("suffix"),
                provider.GetAttribute("prefix"),
                buildProperName(
                    provider.GetAttribute("lastName"),
                    provider.GetAttribute("firstName"),
                    provider.GetAttribute("middleName"),
                    provider.GetAttribute("suffix"),
                    provider.GetAttribute("prefix")),
                provider.GetAttribute("address1"),provider.GetAttribute("city"),
                provider.GetAttribute("state"),provider.GetAttribute("zip"),
                provider.GetAttribute("address2"),provider.GetAttribute("phone"),"TE",
                XAgent.GetAttribute("lastName"),XAgent.GetAttribute("firstName"),
                XAgent.GetAttribute("middleName"),"",
                provider.GetAttribute("SureScriptID")));
            // Pharmacy and then patient segments are copied verbatim from the request, and the
            // counter is bumped once for each.
            sbNCPDPMessage.Append(unescapeSpecialChars(XPharmacy.SelectSingleNode("origSeg").InnerText)+m_cSegmentTerminator.ToString());
            m_iSegmentsInMessage++;
            sbNCPDPMessage.Append(unescapeSpecialChars(XPatient.SelectSingleNode("origSeg").InnerText)+m_cSegmentTerminator.ToString());
            m_iSegmentsInMessage++;
            // Each original med segment is copied and edited as characters, and SelectNodes runs
            // again on each pass.
            for(int i = 0; i < oOriginalXMLDoc.SelectNodes("eRx/med").Count; i++)
            {
                char[] cOriginalMedication = unescapeSpecialChars(oOriginalXMLDoc.SelectNodes("eRx/med")[i].SelectSingleNode("origSeg").InnerText).ToCharArray();
                // With a three-letter tag and one separator before it, index 4 is the first
                // character of the first data element; for example, DRU, separator, R becomes DRU,
                // separator, P.
                cOriginalMedication.SetValue('P',4);
                //SetDAW character
                cOriginalMedication = SetDAW(cOriginalMedication, bIsDAW ? '1':'0');
                //SetRefillNumber
                if (sResponse == "acceptWithChange" || sResponse == "accept")
                {
                    cOriginalMedication = SetRefillQuantity(cOriginalMedication, sNewRefillQuantity);
                }
                //remove any trailing empty DE's
                while (cOriginalMedication[cOriginalMedication.Length - 1] == m_cDataElementSeparator)
                {
                    char[] cCopiedMedication = new char[cOriginalMedication.Length - 1];
                    for(int j = 0; j<cCopiedMedication.Length; j++)
                    {
                        cCopiedMedication.SetValue(cOriginalMedication.GetValue(j),j);
                    }
                    cOriginalMedication = cCopiedMedication;
                }
                sbNCPDPMessage.Append(new string(cOriginalMedication) + m_cSegmentTerminator.ToString());
                m_iSegmentsInMessage++;
            }
            // The trailer uses the request's msgRef, not sControlNumber.
            sbNCPDPMessage.Append(buildUIT(sInReplyToControlNumber));
            sbNCPDPMessage.Append(buildUIZ());

        return sbNCPDPMessage.ToString();
        }

        /// <summary>
        /// This and the four overrides below return null, so this generator builds no medication
        /// history, status, change response, cancel or error message, and callers get null.
        /// </summary>
        public override string medicationHistoryRequest(
            XmlDocument oXmlRxData,
            string sSenderID, 
            string sSenderType, 
            string sReceiverID, 
            string sReceiverType)
        {
            return null;
        }

        public override string createStatusMessage(
            string sMessageID,
            string sRelatesToMessageID,
            string sSenderID,
            string  sSenderType,
            string  sReceiverID,
            string  sReceiverType,
            string  sStatusCode,
            string  sDescription)
        {
            return null;
        }
        
        public override string changeRXResponse(
            Prm.BusinessObject.eRxOutbound erxOutbound,
            XmlDocument oXmlRxData, 
            string sSenderID, 
            string sSenderType)
        {
            return null;
        }

        public override string cancelRXRequest(
            XmlDocument oXmlRxData,
            string sSenderID, 
            string sSenderType)
        {
            return null;
        }
        
        public override string createErrorMessage(
            string sMessageID,
            string sRelatesToMessageID,
            string sSenderID, 
            string sSenderType, 
            string sReceiverID, 
            string sReceiverType, 
            string sStatusCode,
            string sRejectCode,
            string sDescription)
        {
            return null;
        }
        #endregion

        #region ncpdp overrides
        /// <summary>
        /// Maps "change" to N, "reject" to D with sDenyType as the second element,
        /// "acceptWithChange" to C, and anything else, including "accept", to A.
        /// </summary>
        protected override string buildRES(string sResponseType, string sDenyType, string sComment)
        {
            m_iSegmentsInMessage++;
            string sOutgoingElement = "";
            string sOutgoingElement2 = "";
            switch(sResponseType)
            {
                case "change" :
                    sOutgoingElement = buildMessageElement("N");
                    break;
                case "reject" :
                    sOutgoingElement = buildMessageElement("D");
                    sOutgoingElement2 = buildMessageElement(sDenyType);
                    break;
                case "acceptWithChange" :
                    sOutgoingElement = buildMessageElement("C");
                    break;
                default :
                    sOutgoingElement = buildMessageElement("A");
                    break;
            }
            string sOutgoingComponent1 = "";
            //limit comment to 70 characters because we don't support the FreeText value qualifier.
            if (sComment.Length > 70) sComment = sComment.Substring(0,70);
            string sOutgoingElement3 = buildMessageElement(sComment);
            // Layout: RES, response code, deny code (empty unless rejected), an empty component,
            // then the comment.
            return buildMessageSegment("RES",sOutgoingElement,sOutgoingElement2,sOutgoingComponent1,sOutgoingElement3) + m_cSegmentTerminator;
        }

        /// <summary>
        /// Element order: 1 party code, 2 reference number:qualifier, 3 and 4 empty, 5
        /// last:first:middle:suffix:prefix, 6 empty, 7 party name, 8 address with zip formatted and
        /// an empty fifth component before address2, 9 phone:qualifier, 10 agent name.
        /// </summary>
        private string buildPVD(
            string sProviderCode,
            string sRefNumber, string sRefQual,
            string sLastName,string sFirstName, string sMiddleName,
            string sSuffix, string sPrefix,
            string sPartyName,
            string sAddress, string sCity, string sState, string sZip,string sAddress2,string sPhone,
            string sPhoneQual,
            string sAgentLastName,string sAgentFirstName, string sAgentMiddleName, string sAgentTitle,
            string sSPI)
        {
            m_iSegmentsInMessage++;
            string oOutgoingElement1 = buildMessageElement(sProviderCode);
            string oOutgoingElement2 = buildMessageElement(sRefNumber,sRefQual);
            string oOutgoingElement3 = "";
            string oOutgoingElement4 = "";
            string oOutgoingElement5 = buildMessageElement(sLastName,sFirstName,sMiddleName,sSuffix,sPrefix);
            string oOutgoingElement6 = "";
            string oOutgoingElement7 = buildMessageElement(sPartyName);
            string oOutgoingElement8 = 
                buildMessageElement(
                    sAddress,sCity,sState,m_oFormat.formatZipEldeNorhNoPunctuation(sZip),"",sAddress2);
            string oOutgoingElement9 = 
                buildMessageElement(m_oFormat.formatPhoneWithNoPunctuation(sPhone),sPhoneQual);
            string oOutgoingElement10 = "";
            // An empty agent last name leaves element 10 empty even if the first or middle name is
            // set.
            if (sAgentLastName != "")
                oOutgoingElement10 = buildMessageElement(
                    sAgentLastName,sAgentFirstName,sAgentMiddleName);
            return buildMessageSegment("PVD",
                oOutgoingElement1,oOutgoingElement2,oOutgoingElement3,oOutgoingElement4,
                oOutgoingElement5,oOutgoingElement6,oOutgoingElement7,oOutgoingElement8,oOutgoingElement9,
                oOutgoingElement10) + m_cSegmentTerminator;
        }

        /// <summary>
        /// Builds the patient segment: an empty first element, DOB only when present, then the name
        /// (read from "middle", not "middleName"), gender, SSN under SY when present, address, and
        /// phone under TE when present.
        /// </summary>
        protected override string buildPTT(XmlElement oXmlPatient)
        {
            m_iSegmentsInMessage++;
            string oOutgoingElement1 = buildMessageElement("");
            string oOutgoingElement2 = "";
            string dob = oXmlPatient.GetAttribute("DOB");
            if (!string.IsNullOrEmpty(dob))
            {
                oOutgoingElement2 = buildMessageElement(m_oFormat.formatDateWithNoPunctuation(m_oFormat.ToDate(dob)));
            }
            string oOutgoingElement3 = 
                buildMessageElement(oXmlPatient.GetAttribute("lastName"),
                    oXmlPatient.GetAttribute("firstName"),
                    oXmlPatient.GetAttribute("middle"),
                    oXmlPatient.GetAttribute("suffix"),
                    oXmlPatient.GetAttribute("prefix"));
            string oOuttingElement4 = "U";
            // The comparison is case-sensitive, so "m" or an empty gender becomes "U".
            if (oXmlPatient.GetAttribute("gender") == "M" 
                || oXmlPatient.GetAttribute("gender") == "F")
                oOuttingElement4 = oXmlPatient.GetAttribute("gender");
            string oOutgoingElement5 = buildMessageElement(oOuttingElement4);
            string oOutgoingElement6 = "";
            if (oXmlPatient.GetAttribute("SSN") != "")
                oOutgoingElement6 = 
                    buildMessageElement(m_oFormat.formatSSNWithNoPunctuation(oXmlPatient.GetAttribute("SSN")),"SY");
            string oOutgoingElement7 = 
                buildMessageElement(
                    oXmlPatient.GetAttribute("address1"),
                    oXmlPatient.GetAttribute("city"),
                    oXmlPatient.GetAttribute("state"),
                    oXmlPatient.GetAttribute("zip"),
                    oXmlPatient.GetAttribute("address2"));
            string oOutgoingElement8 = "";
            if (oXmlPatient.GetAttribute("phone") != "")
                oOutgoingElement8 = buildMessageElement(
                    m_oFormat.formatPhoneWithNoPunctuation(oXmlPatient.GetAttribute("phone")),
                    "TE");
            // The gender element is passed fourth, right after the name.
            return buildMessageSegment("PTT",
                oOutgoingElement1,oOutgoingElement2,oOutgoingElement3,
                oOutgoingElement5,oOutgoingElement6,oOutgoingElement7,oOutgoingElement8) + m_cSegmentTerminator;
        }

        /// <summary>
        /// Builds one DRU segment. Element order: drug, quantity, SIG, written date,
        /// dispense-as-written, refills, diagnosis, an empty component, and the note.
        /// </summary>
        protected override string buildDRU(string sState, XmlElement oXmlMedication, XmlElement oXmlDiagnosisCode, bool bNewRx)
        {
            m_iSegmentsInMessage++;

            //Medication
            string sMedName = oXmlMedication.GetAttribute("name");
            // Names longer than 35 characters are cut; a 40-character name keeps its first 35.
            if (sMedName.Length > 35) sMedName = sMedName.Substring(0,35);

            string sNDCNumber = oXmlMedication.GetAttribute("ndc");
            string sNDCNumberQualifier = "";
            if (sNDCNumber != "") sNDCNumberQualifier = "ND";

            string sDrugIDCode = "";
            string sDrugIDCodeQualifier = "";
            if (oXmlMedication.GetAttribute("ddi") != "")
            {
                sDrugIDCode = oXmlMedication.GetAttribute("ddi");
                sDrugIDCodeQualifier = "MD";
            }
            // gcn is checked after ddi, so when both are set the FG code wins over MD.
            if (oXmlMedication.GetAttribute("gcn") != "")
            {
                sDrugIDCode = oXmlMedication.GetAttribute("gcn");
                sDrugIDCodeQualifier = "FG";
            }
            string oOutgoingElement1 = 
                buildMessageElement("P",sMedName,sNDCNumber,sNDCNumberQualifier,"","","",sDrugIDCode,sDrugIDCodeQualifier);

            //QuantityPrescribed
            string oOutgoingComponent1 = 
                buildDRU020(oXmlMedication.GetAttribute("quantity"), oXmlMedication.GetAttribute("quantityType"));

            //SIG
            string oSIG = oXmlMedication.GetAttribute("dosageAmount") + " "
                + oXmlMedication.GetAttribute("dosageUnit") + " "
                + oXmlMedication.GetAttribute("route") + " "
                + oXmlMedication.GetAttribute("frequency");
            // Trim only strips the ends: amount "1", unit "tablet", empty route and frequency
            // "daily" give "1 tablet  daily" with a double space.
            oSIG = oSIG.Trim();
            string oOutgoingElement2 = "";
            string sSIG1 = "";
            string sSIG2 = "";
            // A SIG is split into two 70-character parts; for example, 150 characters send 70 and
            // 70 and drop the last 10.
            if (oSIG.Length > 70)
            {
                sSIG1 = oSIG.Substring(0,70);
                sSIG2 = oSIG.Substring(70,oSIG.Length - 70);
                if (sSIG2.Length > 70) sSIG2 = sSIG2.Substring(0,70);
            }
            else
            {
                sSIG1 = oSIG;
            }
            oOutgoingElement2 = buildMessageElement("",sSIG1,sSIG2);

            //WrittenDate
            string oOutgoingComponent2;
            // An empty startDate sends qualifier 85 with m_sMessageDate; otherwise qualifier 07
            // with the parsed start date, and an unparsable date makes DateTime.Parse throw.
            if (oXmlMedication.GetAttribute("startDate") == "")
            {
                oOutgoingComponent2 = buildMessageElement("85",m_sMessageDate,"102");
            }
            else
            {
                string sDate = m_oFormat.formatDateWithNoPunctuation(DateTime.Parse(oXmlMedication.GetAttribute("startDate")));
                oOutgoingComponent2 = buildMessageElement("07",sDate,"102");
            }
            //DispenseAsWritten
            string oOutgoingElement3 = buildMessageElement(oXmlMedication.GetAttribute("dns"));

            //FactsOfRefill
            string oOutgoingElement4;
            bool bBRIRIREN = false;
            // A numRefills value of "bririren", in any case, sends BRIRIREN. Any other value, including an
            // empty one, is sent as the refill count under R.
            if (oXmlMedication.GetAttribute("numRefills").ToLower() == "bririren") bBRIRIREN = true;
            if (bBRIRIREN) 
                oOutgoingElement4 = buildMessageElement("BRIRIREN");
            else
                oOutgoingElement4 = buildMessageElement("R", oXmlMedication.GetAttribute("numRefills"));

            //DiagnosisCode
            string oOutgoingComponent3 = "";
            // ICD9Code2 is read only when ICD9Code1 is present, so a lone second code is dropped.
            if (oXmlDiagnosisCode != null && oXmlDiagnosisCode.GetAttribute("ICD9Code1") != "")
            {
                if (oXmlDiagnosisCode.GetAttribute("ICD9Code2") == "")
                {
                    oOutgoingComponent3 = buildMessageElement("1",
                        oXmlDiagnosisCode.GetAttribute("ICD9Code1"), "ID");
                }
                else
                {
                    oOutgoingComponent3 = buildMessageElement("1",
                        oXmlDiagnosisCode.GetAttribute("ICD9Code1"), "ID",
                        oXmlDiagnosisCode.GetAttribute("ICD9Code2"), "ID");
                }
            }
            

            //NoteMessage
            string oOutgoingComponent4 = "";
            string oComments = oXmlMedication.GetAttribute("comments");
            // Applies when the state is "tx" in any case and the built dispense-as-written element
            // equals "1".
            if (sState.ToLower() == "tx" && oOutgoingElement3 == "1")
                if (oComments.Length == 0)
                {
                    oComments = "Brand Medically Necessary";
                }
                else
                {
                    oComments+= ";Brand Medically Necessary";
                }
            // The cut comes after the Texas text is added; a 60-character comment plus the
            // 26-character suffix makes 86, and 70 are kept.
            if (oComments.Length > 70)
                oComments = oComments.Substring(0,70);
            string oOutgoingElement5 = buildMessageElement(oComments);

            return buildMessageSegment("DRU",oOutgoingElement1, oOutgoingComponent1, oOutgoingElement2,
                oOutgoingComponent2, oOutgoingElement3, oOutgoingElement4, oOutgoingComponent3, oOutgoingComponent4,
                oOutgoingElement5) + m_cSegmentTerminator;
        }

        #endregion ncpdp overrides
        #region NCPDP helper methods
        /// <summary>
        /// This is true when the sig contains " bririren", " as needed" or " pro re nata", ignoring
        /// case. Each phrase needs a space before it, so a sig that starts with "bririren" is not
        /// matched.
        /// </summary>
        private bool isSigBRIRIREN(string sSIG)
        {
            bool bReturn = false;
            // Despite its name, the variable holds the lowercased sig, which the lowercase phrases
            // below need.
            string sSIGtoUpper = sSIG.ToLower();
            if (sSIGtoUpper.IndexOf(" bririren") != -1)
            {
                bReturn = true;
            }
            else if (sSIGtoUpper.IndexOf(" as needed") != -1)
            {
                bReturn = true;
            }
            else if (sSIGtoUpper.IndexOf(" pro re nata") != -1)
            {
                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// Joins prefix, first, middle and last with spaces, then ", suffix"; prefix "Dr", first
        /// "Ann", last "Lee" and suffix "MD" give "Dr Ann Lee, MD". The first name is always
        /// followed by a space, so an empty first name with no prefix gives " Lee".
        /// </summary>
        private string buildProperName(string sLastName, string sFirstName, string sMiddleName, string sSuffix, string sPrefix)
        {
            string sResult = "";

            if (sPrefix != "")
                sResult = sResult + sPrefix + " ";

            sResult = sResult + sFirstName + " ";

            if (sMiddleName != "")
            {
                sResult = sResult + sMiddleName + " ";
            }

            sResult += sLastName;

            if (sSuffix != "")
            {
                sResult = sResult + ", " + sSuffix;
            }

            return sResult;
        }
        #endregion NCPDP helper methods
    }//ncpdpGenerator
    
}//cyviRix.Framework.eRx
