/*
 * Builds and rewrites SCRIPT messages as delimited text, stamping version "008"/"001" into every
 * UIH header. Outgoing messages (new and cancel prescriptions, refill and change responses,
 * history requests, status and error messages) are assembled from an XML description. Each one
 * starts with UNA, UIB and UIH, continues with body segments that are either built from the XML or
 * copied from an earlier inbound message, and ends with UIT and UIZ. Methods that start from a
 * received message parse it with ncpdpParser and copy its six delimiter characters into the
 * generator's fields before building anything. One instance therefore carries the last message's
 * delimiters and its running m_iSegmentsInMessage count into later calls. The two
 * ReorderPharmacyID overloads work as a pair: the first moves a pharmacy's D3 ID to the front of
 * an outgoing refill request, and the second later puts the saved PVD segment back into the
 * matching refill response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

using cyviRix.Prm.BusinessObject;

using Neo.Framework;

namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// Release-specific generator that eRxNCPDPGeneratorFactory creates for release type "100". It
    /// overrides the NCPDPGen message builders and adds the PVD, PTT, DRU and COO assembly those
    /// builders share.
    /// </summary>
    class ncpdpGenerator81 : NCPDPGen
    {
        /// <summary>
        /// Leaves the delimiters to the base constructor and sets the version pair that buildUIH
        /// writes into every header.
        /// </summary>
        public ncpdpGenerator81(bool isSureScripts, string sPharmacyIndicator)
            : base(isSureScripts, sPharmacyIndicator)
        {
            m_sNCPDPVersionMajor = "008";
            m_sNCPDPVersionMinor = "001";
        }

        /// <summary>
        /// Sets the same version pair, with all six delimiters supplied by the caller; the factory
        /// uses this constructor only when none of them is a space.
        /// </summary>
        public ncpdpGenerator81(bool isSureScripts, string sPharmacyIndicator,
             char cComponentDataElementSeparator, char cDataElementSeparator, char cDecimalNotation,
             char cReleaseIndicator, char cRepetitionSeparator, char cSegmentTerminator)
            : base(
                 isSureScripts, sPharmacyIndicator,
                 cComponentDataElementSeparator, cDataElementSeparator, cDecimalNotation,
                 cReleaseIndicator, cRepetitionSeparator, cSegmentTerminator)
        {
            m_sNCPDPVersionMajor = "008";
            m_sNCPDPVersionMinor = "001";
        }

        /// <summary>
        /// Builds a NEWRX. Segment order is UNA, UIB, UIH, the prescriber PVD (with an optional
        /// agent), an optional supervisor PVD, the pharmacy PVD, PTT, DRU, UIT and UIZ. When
        /// erxInbound is given, its received text is parsed and its reference number becomes the
        /// UIH message reference. When erxInbound is null, the current delimiters and an empty
        /// reference are used.
        /// </summary>
        public override string newRX(eRxInbound erxInbound, XmlDocument oXmlRxData, string sSenderID, string sSenderType)
        {
            XmlElement oXmlHistoryCurrentData = null;
            if (erxInbound != null)
            {
                // Parse Original Message out of XML if NEWRX request
                ncpdpParser oParser = new ncpdpParser(erxInbound.MessageReceived);
                XmlDocument oXmlDocument = oParser.ExtractOriginalSegmentXML();
                oXmlHistoryCurrentData = (XmlElement)oXmlDocument.SelectSingleNode("eRx/patient");

                // The delimiters are copied before buildUNA or any other builder runs, so the
                // terminators and repetition separators appended in this message match the inbound
                // one.
                m_cComponentDataElementSeparator = oParser.ComponentDataElementSeparator;
                m_cDataElementSeparator = oParser.DataElementSeparator;
                m_cDecimalNotation = oParser.DecimalNotation;
                m_cReleaseIndicator = oParser.ReleaseIndicator;
                m_cRepetitionSeparator = oParser.RepetitionSeparator;
                m_cSegmentTerminator = oParser.SegmentTerminator;
            }

            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());

            XmlElement oXmlRxInfo = (XmlElement)oXmlRxData.SelectSingleNode("eRx");
            XmlElement oXmlPharmacy = (XmlElement)oXmlRxData.SelectSingleNode("eRx/pharmacy");
            // The eRx uid, after stripDashesFromUID, is the message ID for both UIB and UIT.
            string sMessageID = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("uid"));
            XmlElement oXmlProvider = (XmlElement)oXmlRxData.SelectSingleNode("eRx/provider");
            // For SureScripts the caller's sender ID is replaced by the prescriber's SPI
            // attribute; an empty SPI is sent as an empty sender ID.
            if (m_isSureScripts)
            {
                sSenderID = oXmlProvider.GetAttribute("SPI");
            }
            // A new prescription has an empty relates-to ID, and the receiver is the pharmacy's
            // pharmacyID with receiver type "P".
            messageData.Append(buildUIB(sMessageID, "", sSenderID, sSenderType, oXmlPharmacy.GetAttribute("pharmacyID"), "P"));

            string sERXmessage_ID = "";
            string sMessageDialogRef = "";
            if (erxInbound != null)
            {  // Specifically for a NEWRX
                sERXmessage_ID = erxInbound.MessageReferenceNumber;
            }
            // dlgRef is read from the XML whether or not erxInbound was given, so a NEWRX without
            // an inbound message still carries a dialog reference when the XML has one.
            sMessageDialogRef = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("dlgRef"));
            messageData.Append(buildUIH("NEWRX", sERXmessage_ID, sMessageDialogRef));

            XmlElement oXmlAgent = null;
            XmlNode agentNode = oXmlRxData.SelectSingleNode("eRx/agent");
            if (agentNode != null) oXmlAgent = (XmlElement)agentNode;
            // The prescriber is always written with code "PC". When an eRx/agent node is present,
            // its name fills PVD-100.
            messageData.Append(buildPVD("PC", oXmlProvider, oXmlAgent));
            XmlNode supervisorNode = oXmlRxData.SelectSingleNode("eRx/supervisor");
            if (supervisorNode != null)
                messageData.Append(buildPVD("SU", ((XmlElement)supervisorNode), null));

            // The pharmacy PVD uses the code given to the constructor. buildPVD and
            // buildPVDUniqueIdentification treat that code as a pharmacy only when it is "P1" or
            // "P2"; any other code gets no pharmacy name and no D3 ID.
            messageData.Append(buildPVD(m_sPharmacyIndicator, oXmlPharmacy, null));

            XmlElement oXmlRxInfoPatient = (XmlElement)oXmlRxData.SelectSingleNode("eRx/patient");
            messageData.Append(buildPTT(oXmlRxInfoPatient));

            XmlElement oXmlRxInfoMedication = (XmlElement)oXmlRxData.SelectSingleNode("eRx/med");
            XmlElement oXmlDiagnosisCode = (XmlElement)oXmlRxData.SelectSingleNode("eRx/diagnosisCode");

            // Only the first eRx/med element is written, together with the pharmacy's state
            // attribute and bNewRx set to true.
            messageData.Append(buildDRU(oXmlPharmacy.GetAttribute("state"), oXmlRxInfoMedication, oXmlDiagnosisCode, true));

            messageData.Append(buildUIT(sMessageID));
            messageData.Append(buildUIZ());
            return messageData.ToString();
        }

        /// <summary>
        /// Builds a REFRES that answers a stored refill request. The request is reached through the
        /// first entry of MessageERxRefillRequesteRxOutbound, so an empty list throws here. Its
        /// MessageXML supplies the header, prescriber and supervisor data. Its MessageReceived is
        /// parsed so the original pharmacy, patient and medication segments can be echoed back with
        /// the same delimiters.
        /// </summary>
        public override string refillResponse(eRxOutbound erxOutbound, XmlDocument oXmlRxData, string sSenderID, string sSenderType)
        {
            string sMessageID = m_oFormat.stripDashesFromUID(erxOutbound.eRxOutboundUid.ToString());
            eRxInbound erxInboundRefillRequest = erxOutbound.MessageERxRefillRequesteRxOutbound[0].eRxInbound;
            XmlDocument oOriginalRequest = new XmlDocument();
            // MessageXML must be well-formed; LoadXml throws otherwise, before any segment is
            // built.
            oOriginalRequest.LoadXml(erxInboundRefillRequest.MessageXML);

            // Parse Original Message out of XML 
            ncpdpParser oParser = new ncpdpParser(erxInboundRefillRequest.MessageReceived);
            // The delimiters must come from the original request, because the copied segments
            // below keep that request's separators.
            m_cComponentDataElementSeparator = oParser.ComponentDataElementSeparator;
            m_cDataElementSeparator = oParser.DataElementSeparator;
            m_cDecimalNotation = oParser.DecimalNotation;
            m_cReleaseIndicator = oParser.ReleaseIndicator;
            m_cRepetitionSeparator = oParser.RepetitionSeparator;
            m_cSegmentTerminator = oParser.SegmentTerminator;

            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());
            // In the extracted document, the eRx/pharmacy, eRx/patient and eRx/med nodes each hold
            // an origSeg child, and their text is echoed below.
            XmlDocument oXmlDoc = oParser.ExtractOriginalSegmentXML();
            XmlElement oXmlHeaderInformation = (XmlElement)oOriginalRequest.SelectSingleNode("pharmaRefillReq/msg");
            //Get Rx Information for building RxOrigSeg
            XmlElement oXmlOriginalHeader = (XmlElement)oXmlDoc.SelectSingleNode("eRx/pharmacy");
            XmlElement oPharmaProvider = (XmlElement)oOriginalRequest.SelectSingleNode("pharmaRefillReq/provider");

            // The receiver is the pharmacy in the response XML, not the one in the original
            // request.
            string sReceiver_ID = ((XmlElement)oXmlRxData.SelectSingleNode("eRx/pharmacy")).GetAttribute("pharmacyID");
            string sReceiver_Type = "P";

            // The relates-to ID is the original msg uid exactly as stored; unlike the other IDs,
            // it is not passed through stripDashesFromUID.
            string sRelatesToMessageID = oXmlHeaderInformation.GetAttribute("uid");
            if (m_isSureScripts)
            {
                // SureScripts responses send the original request's proxyClinicID as the sender
                // ID.
                sSenderID = oPharmaProvider.GetAttribute("proxyClinicID");
            }
            messageData.Append(buildUIB(sMessageID, sRelatesToMessageID, sSenderID, sSenderType, sReceiver_ID, sReceiver_Type));

            string sERXmessageID = "";
            string sMessageDialogRef = "";
            if (erxInboundRefillRequest != null)
            {  // Specifically for a REFRES
                // The stored request's reference number becomes the UIH message reference.
                sERXmessageID = erxInboundRefillRequest.MessageReferenceNumber;
            }
            XmlElement oXmlERx = (XmlElement)oXmlRxData.SelectSingleNode("eRx");
            // The dialog reference is taken from the response XML, not from the original request.
            sMessageDialogRef = m_oFormat.stripDashesFromUID(oXmlERx.GetAttribute("dlgRef"));
            messageData.Append(buildUIH("REFRES", sERXmessageID, sMessageDialogRef));

            string sResponseType = oXmlERx.GetAttribute("response");
            // The response, denyType and comment attributes set the RES status, the deny reason
            // and the 70-character comment; buildRES maps them.
            messageData.Append(buildRES(sResponseType, oXmlERx.GetAttribute("denyType"), oXmlERx.GetAttribute("comment")));

            XmlElement providerAgent = null;
            XmlNode agentNode = oXmlERx.SelectSingleNode("agent");
            if (agentNode != null) providerAgent = (XmlElement)agentNode;
            // The prescriber PVD is built from the original request's provider element, while the
            // agent comes from the response XML.
            messageData.Append(buildPVD("PC", oPharmaProvider, providerAgent));

            // A supervisor in the original request is written with the IDs listed under its
            // identification child. Each child's referenceTypeCode is the table key, so when two
            // children share a type, the later number replaces the earlier one.
            XmlNode node = oOriginalRequest.SelectSingleNode("pharmaRefillReq/supervisor");
            if (node != null)
            {
                Hashtable oPVDIdentification = new Hashtable();
                XmlNode identification = node.SelectSingleNode("identification");
                // An identification child must exist whenever supervisor exists; without it
                // FirstChild is read on null and the call throws.
                for (XmlNode id = identification.FirstChild; id != null; id = id.NextSibling)
                {
                    string sReferenceNumber = id.InnerText;
                    string sReferenceType = ((XmlElement)id).GetAttribute("referenceTypeCode");
                    if (oPVDIdentification.ContainsKey(sReferenceType))
                    {
                        oPVDIdentification[sReferenceType] = sReferenceNumber;
                    }
                    else
                    {
                        oPVDIdentification.Add(sReferenceType, sReferenceNumber);
                    }
                }
                messageData.Append(buildPVD("SU", (XmlElement)node, null, oPVDIdentification));
            }

            // ORIGINAL HEADER
            messageData.Append(oXmlOriginalHeader.SelectSingleNode("origSeg").InnerText + m_cSegmentTerminator.ToString());
            // Copied segments bypass the builders, so the segment counter is raised by hand for
            // each one.
            m_iSegmentsInMessage++;

            XmlElement historyRecipient = (XmlElement)oXmlDoc.SelectSingleNode("eRx/patient");
            // The original patient segment follows the original pharmacy segment unchanged.
            messageData.Append(historyRecipient.SelectSingleNode("origSeg").InnerText + m_cSegmentTerminator.ToString());
            m_iSegmentsInMessage++;            

            // DAW is true only for the exact value "1"; any other value, including a missing
            // attribute, writes '0'.
            bool bDAW = (oXmlERx.GetAttribute("DAW") == "1");
            string sRefillAmount = oXmlERx.GetAttribute("newRefillQuantity");
            for (int i = 0; i < oXmlDoc.SelectNodes("eRx/med").Count; i++)
            {
                // Each original med segment is edited as a char array. SelectNodes runs again on
                // every pass, which gives the same list each time because oXmlDoc is not changed.
                char[] DRUCharArray = oXmlDoc.SelectNodes("eRx/med")[i].SelectSingleNode("origSeg").InnerText.ToCharArray();
                // The fifth character (index 4) of the copied segment text is overwritten with
                // 'P'; a segment shorter than five characters throws.
                DRUCharArray.SetValue('P', 4);
                DRUCharArray = SetDAW(DRUCharArray, bDAW ? '1' : '0');

                switch (sResponseType)
                {
                    case "accept":
                    case "acceptWithChange":
                        // newRefillQuantity is parsed as a short and then raised by one, so "2"
                        // becomes 3. Empty, non-numeric or out-of-range text throws inside
                        // Convert, the exception is swallowed, and the quantity sent is 1.
                        short sNewRefillQuantity = 0;
                        try
                        {
                            sNewRefillQuantity = Convert.ToInt16(sRefillAmount);
                        }
                        catch
                        {
                        }
                        sNewRefillQuantity++;
                        // sRefillAmount is left as given, so every medication segment gets the
                        // same count.
                        DRUCharArray = SetRefillQuantity(DRUCharArray, sNewRefillQuantity.ToString());
                        break;
                    case "change":
                    case "reject":
                        // A change or reject response sends a refill quantity of "0"; any other
                        // response type keeps the quantity from the original segment.
                        DRUCharArray = SetRefillQuantity(DRUCharArray, "0");
                        break;
                    default:
                        break;
                }
                //Set Received Date
                DRUCharArray = SetDRUDate(DRUCharArray, "85", "102", m_sMessageDate);

                // Trailing data element separators and NUL characters are removed one at a time by
                // copying into a shorter array. For example, with '+' as separator, a segment
                // ending "X++" ends "X" before the terminator is appended.
                while (DRUCharArray[DRUCharArray.Length - 1] == m_cDataElementSeparator || DRUCharArray[DRUCharArray.Length - 1] == 0)
                {
                    char[] tempCharArray = new char[DRUCharArray.Length - 1];
                    for (int j = 0; j < tempCharArray.Length; j++)
                    {
                        tempCharArray.SetValue(DRUCharArray.GetValue(j), j);
                    }
                    DRUCharArray = tempCharArray;
                }

                messageData.Append(new string(DRUCharArray) + m_cSegmentTerminator.ToString());
                m_iSegmentsInMessage++;
            }
            // UIT gets the stripped outbound uid, the same ID used in UIB.
            messageData.Append(buildUIT(sMessageID));
            messageData.Append(buildUIZ());
            return messageData.ToString();
        }

        /// <summary>
        /// Builds an RXHREQ from the eRx XML, using receiver details supplied by the caller. msgRef
        /// is stripped and sent as the UIB relates-to ID, dlgRef becomes the UIH dialog reference,
        /// and the UIH message reference is empty. The patient is written with buildRXHPTT, which
        /// carries no patient ID, and the payor with the shorter buildRXHCOO.
        /// </summary>
        public override string medicationHistoryRequest(XmlDocument oXmlRxData, string sSenderID,
            string sSenderType, string sReceiverID, string sReceiverType)
        {
            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());

            XmlElement oXmlRxInfo = (XmlElement)oXmlRxData.SelectSingleNode("eRx");

            string sMessageID = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("uid"));
            string sRelatesToMessageID = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("msgRef"));

            XmlElement oXmlProvider = (XmlElement)oXmlRxData.SelectSingleNode("eRx/provider");
            // For SureScripts the prescriber's SPI replaces the caller's sender ID, as in newRX.
            if (m_isSureScripts)
            {
                sSenderID = oXmlProvider.GetAttribute("SPI");
            }
            messageData.Append(buildUIB(sMessageID, sRelatesToMessageID, sSenderID, sSenderType, sReceiverID, sReceiverType));

            string sMessageDialogRef = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("dlgRef"));
            messageData.Append(buildUIH("RXHREQ", "", sMessageDialogRef));

            XmlElement providerAgent = null;
            XmlNode agentNode = oXmlRxInfo.SelectSingleNode("agent");
            if (agentNode != null) providerAgent = (XmlElement)agentNode;
            messageData.Append(buildPVD("PC", oXmlProvider, providerAgent));

            XmlElement oXmlRxInfoPatient = (XmlElement)oXmlRxData.SelectSingleNode("eRx/patient");

            messageData.Append(buildRXHPTT(oXmlRxInfoPatient));

            // eRx/payor/identification is required; without it the attribute reads below run on a
            // null element and throw.
            XmlElement oXmlPayorIdentification = (XmlElement)oXmlRxData.SelectSingleNode("eRx/payor/identification");
            messageData.Append(buildRXHCOO(oXmlPayorIdentification.GetAttribute("name"),
                 oXmlPayorIdentification.GetAttribute("referenceNumber"),
                 oXmlPayorIdentification.GetAttribute("referenceTypeCode"),
                 oXmlRxInfo.GetAttribute("requestDateFrom"),
                 oXmlRxInfo.GetAttribute("requestDateTo"),
                oXmlRxInfo.GetAttribute("patientConsent")));
            messageData.Append(buildUIT(sMessageID));
            messageData.Append(buildUIZ());
            return messageData.ToString();
        }

        /// <summary>
        /// Builds a CHGRES for a stored change request. It follows the same path as refillResponse
        /// but reads pharmaChangeReq nodes from the request XML, and the request is still reached
        /// through MessageERxRefillRequesteRxOutbound[0]. Medication handling differs: no received
        /// date is set, accepted quantities are sent unchanged, and "change" keeps the original
        /// quantity.
        /// </summary>
        public override string changeRXResponse(eRxOutbound erxOutbound, XmlDocument oXmlRxData, string sSenderID, string sSenderType)
        {
            string sMessageID = m_oFormat.stripDashesFromUID(erxOutbound.eRxOutboundUid.ToString());
            eRxInbound erxInboundChangeRequest = erxOutbound.MessageERxRefillRequesteRxOutbound[0].eRxInbound;
            XmlDocument oOriginalRequest = new XmlDocument();
            oOriginalRequest.LoadXml(erxInboundChangeRequest.MessageXML);

            // Parse Original Message out of XML 
            ncpdpParser oParser = new ncpdpParser(erxInboundChangeRequest.MessageReceived);
            // The delimiters come from the change request, so the echoed pharmacy, patient and med
            // segments keep their separators.
            m_cComponentDataElementSeparator = oParser.ComponentDataElementSeparator;
            m_cDataElementSeparator = oParser.DataElementSeparator;
            m_cDecimalNotation = oParser.DecimalNotation;
            m_cReleaseIndicator = oParser.ReleaseIndicator;
            m_cRepetitionSeparator = oParser.RepetitionSeparator;
            m_cSegmentTerminator = oParser.SegmentTerminator;

            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());
            XmlDocument oXmlDoc = oParser.ExtractOriginalSegmentXML();
            XmlElement oXmlHeaderInformation = (XmlElement)oOriginalRequest.SelectSingleNode("pharmaChangeReq/msg");
            //Get Rx Information for building RxOrigSeg
            XmlElement oXmlOriginalHeader = (XmlElement)oXmlDoc.SelectSingleNode("eRx/pharmacy");
            XmlElement oPharmaProvider = (XmlElement)oOriginalRequest.SelectSingleNode("pharmaChangeReq/provider");

            string sReceiver_ID = ((XmlElement)oXmlRxData.SelectSingleNode("eRx/pharmacy")).GetAttribute("pharmacyID");
            string sReceiver_Type = "P";

            string sRelatesToMessageID = oXmlHeaderInformation.GetAttribute("uid");
            if (m_isSureScripts)
            {
                // SureScripts responses send the original request's proxyClinicID as the sender
                // ID.
                sSenderID = oPharmaProvider.GetAttribute("proxyClinicID");
            }
            messageData.Append(buildUIB(sMessageID, sRelatesToMessageID, sSenderID, sSenderType, sReceiver_ID, sReceiver_Type));

            string sERXmessageID = "";
            string sMessageDialogRef = "";
            if (erxInboundChangeRequest != null)
            {  // Specifically for a CHGRES
                sERXmessageID = erxInboundChangeRequest.MessageReferenceNumber;
            }
            XmlElement oXmlResponse = (XmlElement)oXmlRxData.SelectSingleNode("eRx");
            sMessageDialogRef = m_oFormat.stripDashesFromUID(oXmlResponse.GetAttribute("dlgRef"));
            messageData.Append(buildUIH("CHGRES", sERXmessageID, sMessageDialogRef));

            // The response type drives both the RES status and, below, the quantity written into
            // each med segment.
            string sResponseType = oXmlResponse.GetAttribute("response");
            messageData.Append(buildRES(sResponseType, oXmlResponse.GetAttribute("denyType"), oXmlResponse.GetAttribute("comment")));

            XmlElement providerAgent = null;
            XmlNode agentNode = oXmlResponse.SelectSingleNode("agent");
            if (agentNode != null) providerAgent = (XmlElement)agentNode;
            messageData.Append(buildPVD("PC", oPharmaProvider, providerAgent));

            // This looks for pharmaChangeReq/supervisor in the original request.
            XmlNode node = oOriginalRequest.SelectSingleNode("pharmaChangeReq/supervisor");
            // Unlike refillResponse, the supervisor is written through the three-argument
            // buildPVD, so its IDs come from the supervisor element's own attributes rather than
            // from an identification list.
            if (node != null)
                messageData.Append(buildPVD("SU", ((XmlElement)node), null));

            // ORIGINAL HEADER          
            messageData.Append(oXmlOriginalHeader.SelectSingleNode("origSeg").InnerText + m_cSegmentTerminator.ToString());
            m_iSegmentsInMessage++;

            XmlElement historyRecipient = (XmlElement)oXmlDoc.SelectSingleNode("eRx/patient");
            messageData.Append(historyRecipient.SelectSingleNode("origSeg").InnerText + m_cSegmentTerminator.ToString());
            m_iSegmentsInMessage++;

            // DAW is written as '1' only for the exact value "1".
            bool bDAW = (oXmlResponse.GetAttribute("DAW") == "1");
            string sRefillAmount = oXmlResponse.GetAttribute("newRefillQuantity");
            for (int i = 0; i < oXmlDoc.SelectNodes("eRx/med").Count; i++)
            {
                char[] DRUCharArray = oXmlDoc.SelectNodes("eRx/med")[i].SelectSingleNode("origSeg").InnerText.ToCharArray();
                // As in refillResponse, the fifth character of each copied med segment becomes
                // 'P'.
                DRUCharArray.SetValue('P', 4);
                DRUCharArray = SetDAW(DRUCharArray, bDAW ? '1' : '0');

                switch (sResponseType)
                {
                    case "accept":
                    case "acceptWithChange":
                        // An accepted change sends newRefillQuantity exactly as given, with no
                        // parsing or increment, so an empty attribute writes an empty quantity.
                        DRUCharArray = SetRefillQuantity(DRUCharArray, sRefillAmount);
                        break;
                    // Only reject zeroes the quantity; "change" falls to default and keeps the
                    // original.
                    case "reject":
                        DRUCharArray = SetRefillQuantity(DRUCharArray, "0");
                        break;
                    default:
                        break;
                }

                // Uses the same trailing-separator and NUL trim as refillResponse before the
                // terminator is added.
                while (DRUCharArray[DRUCharArray.Length - 1] == m_cDataElementSeparator || DRUCharArray[DRUCharArray.Length - 1] == 0)
                {
                    char[] tempCharArray = new char[DRUCharArray.Length - 1];
                    for (int j = 0; j < tempCharArray.Length; j++)
                    {
                        tempCharArray.SetValue(DRUCharArray.GetValue(j), j);
                    }
                    DRUCharArray = tempCharArray;
                }

                messageData.Append(new string(DRUCharArray) + m_cSegmentTerminator.ToString());
                m_iSegmentsInMessage++;
            }
            messageData.Append(buildUIT(sMessageID));
            messageData.Append(buildUIZ());
            return messageData.ToString();
        }

        /// <summary>
        /// Builds a CANRX from the eRx XML alone, with the same segment order as newRX. No inbound
        /// message is parsed, so the current delimiters stay as they are, the UIH message reference
        /// is empty, and DRU is built with bNewRx set to false.
        /// </summary>
        public override string cancelRXRequest(XmlDocument oXmlRxData, string sSenderID, string sSenderType)
        {

            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());

            XmlElement oXmlRxInfo = (XmlElement)oXmlRxData.SelectSingleNode("eRx");
            XmlElement oXmlPharmacy = (XmlElement)oXmlRxData.SelectSingleNode("eRx/pharmacy");
            string sMessageID = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("uid"));
            XmlElement oXmlProvider = (XmlElement)oXmlRxData.SelectSingleNode("eRx/provider");
            if (m_isSureScripts)
            {
                // For SureScripts the prescriber's SPI replaces the caller's sender ID.
                sSenderID = oXmlProvider.GetAttribute("SPI");
            }
            messageData.Append(buildUIB(sMessageID, "", sSenderID, sSenderType, oXmlPharmacy.GetAttribute("pharmacyID"), "P"));

            string sERXmessage_ID = "";
            string sMessageDialogRef = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("dlgRef"));
            messageData.Append(buildUIH("CANRX", sERXmessage_ID, sMessageDialogRef));

            XmlElement oXmlAgent = null;
            XmlNode agentNode = oXmlRxData.SelectSingleNode("eRx/agent");
            if (agentNode != null) oXmlAgent = (XmlElement)agentNode;
            messageData.Append(buildPVD("PC", oXmlProvider, oXmlAgent));
            
            XmlNode supervisorNode = oXmlRxData.SelectSingleNode("eRx/supervisor");
            if (supervisorNode != null)
                messageData.Append(buildPVD("SU", ((XmlElement)supervisorNode), null));

            messageData.Append(buildPVD(m_sPharmacyIndicator, oXmlPharmacy, null));

            XmlElement oXmlRxInfoPatient = (XmlElement)oXmlRxData.SelectSingleNode("eRx/patient");
            messageData.Append(buildPTT(oXmlRxInfoPatient));

            XmlElement oXmlRxInfoMedication = (XmlElement)oXmlRxData.SelectSingleNode("eRx/med");
            XmlElement oXmlDiagnosisCode = (XmlElement)oXmlRxData.SelectSingleNode("eRx/diagnosisCode");

            // Only the first eRx/med element is written.
            messageData.Append(buildDRU(oXmlPharmacy.GetAttribute("state"), oXmlRxInfoMedication, oXmlDiagnosisCode, false));

            messageData.Append(buildUIT(sMessageID));
            messageData.Append(buildUIZ());
            return messageData.ToString();
        }

        /// <summary>
        /// Builds a minimal STATUS message: UNA, a UIB from the arguments, a UIH with empty message
        /// and dialog references, one STS with an empty reject code, then a UIT with an empty ID
        /// and UIZ.
        /// </summary>
        public override string createStatusMessage(string sMessageID, string sRelatesToMessageID,
            string sSenderID, string sSenderType, string sReceiverID, string sReceiverType,
            string sStatusCode, string sDescription)
        {
            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());

            messageData.Append(buildUIB(sMessageID, sRelatesToMessageID, sSenderID, sSenderType, sReceiverID, sReceiverType));
            messageData.Append(buildUIH("STATUS", "", ""));
            messageData.Append(buildSTS(sStatusCode, "", sDescription));

            messageData.Append(buildUIT(""));
            messageData.Append(buildUIZ());
            return messageData.ToString();
        }

        /// <summary>
        /// Uses the same layout as createStatusMessage, with message type ERROR and the reject code
        /// placed in STS.
        /// </summary>
        public override string createErrorMessage(string sMessageID, string sRelatesToMessageID,
            string sSenderID, string sSenderType, string sReceiverID, string sReceiverType,
            string sStatusCode, string sRejectCode, string sDescription)
        {
            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());

            messageData.Append(buildUIB(sMessageID, sRelatesToMessageID, sSenderID, sSenderType, sReceiverID, sReceiverType));
            messageData.Append(buildUIH("ERROR", "", ""));
            messageData.Append(buildSTS(sStatusCode, sRejectCode, sDescription));

            messageData.Append(buildUIT(""));
            messageData.Append(buildUIZ());
            return messageData.ToString();
        }

        /// <summary>
        /// Reads the sender and interchange recipients from XML and passes them to the private
        /// overload. The "//" XPath searches from the document root of interchangeRecipientsXML,
        /// not just beneath that element, so the first level 1 and level 2 recipients anywhere in
        /// its document are used. A missing recipient leaves a null element and the attribute read
        /// throws.
        /// </summary>
        public override string medicationHistoryRequest(XmlDocument oXmlRxData, XmlElement interchangeSenderXML, XmlElement interchangeRecipientsXML, string sTestIndicator)
        {
            string sSenderID, sSenderIDQualifier, sSenderPassword, sRecipientID,
                sRecipientIDQualifier, sReceiver_LevelOneID;

            sSenderID = interchangeSenderXML.GetAttribute("senderID"); sSenderIDQualifier = interchangeSenderXML.GetAttribute("IDQualifier");
            sSenderPassword = interchangeSenderXML.GetAttribute("senderPassword");

            XmlElement interchangeLevel1RecipientXML = (XmlElement)interchangeRecipientsXML.SelectSingleNode("//interchangeRecipient[@level='1']");
            sRecipientID = interchangeLevel1RecipientXML.GetAttribute("recipientID"); sRecipientIDQualifier = interchangeLevel1RecipientXML.GetAttribute("IDQualifier");
            XmlElement interchangeLevel2RecipientXML = (XmlElement)interchangeRecipientsXML.SelectSingleNode("//interchangeRecipient[@level='2']");
            // The level 2 recipient's recipientID is the value passed as sReceiver_LevelOneID.
            sReceiver_LevelOneID = interchangeLevel2RecipientXML.GetAttribute("recipientID");

            return medicationHistoryRequest(oXmlRxData, sSenderID, sSenderIDQualifier, sSenderPassword, sRecipientID, sRecipientIDQualifier, sReceiver_LevelOneID, sTestIndicator);

        }

        /// <summary>
        /// Rebuilds a received response so it can be forwarded to receiverID. The new UIB keeps the
        /// received UIB message ID and carries the received UIB-080 pair. It relates to the
        /// received UIH reference, or to the UIB ID when that reference is empty. The sender is
        /// "sssres"/"S" and the receiver is receiverID/"D". Only ERROR, STATUS, VERIFY and RXHRES
        /// bodies are copied; any other type yields only UNA, UIB, UIH and UIZ.
        /// </summary>
        public override string GenerateRXHRES_FillData(string receiverID, string receiverType, string responseNCPDP)
        {
            ncpdpParser parser = new ncpdpParser(responseNCPDP);
            // The delimiters come from the received text, so copied and rebuilt segments join with
            // the same characters.
            m_cComponentDataElementSeparator = parser.ComponentDataElementSeparator;
            m_cDataElementSeparator = parser.DataElementSeparator;
            m_cDecimalNotation = parser.DecimalNotation;
            m_cReleaseIndicator = parser.ReleaseIndicator;
            m_cRepetitionSeparator = parser.RepetitionSeparator;
            m_cSegmentTerminator = parser.SegmentTerminator;
            // The code below reads this document as root children, one per segment. Each has a SEG
            // child with the raw segment text and field nodes such as UIB/UIB-030/UIB-030-01.
            var document = parser.getMessageAsXML();

            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());

            string bMessageId = extractRequestNodeValue(document, "UIB-030-01");
            string hMessageId = extractRequestNodeValue(document, "UIH-030-01");
            if (string.IsNullOrEmpty(hMessageId))
            {
                hMessageId = bMessageId;
            }
            string bBankId = extractRequestNodeValue(document, "UIB-080-01");
            string bBankIdType = extractRequestNodeValue(document, "UIB-080-02");
            messageData.Append(buildUIB(bMessageId, hMessageId, "sssres", "S", receiverID, "D", bBankId, bBankIdType));

            string messageType = extractRequestNodeValue(document, "UIH-010-04");
            // UIH-010-04 holds the message type, and the received UIH-020-01 becomes the dialog
            // reference; the message reference is left empty.
            messageData.Append(buildUIH(messageType, "", extractRequestNodeValue(document, "UIH-020-01")));

            XmlElement messageElement = null;
            switch (messageType)
            {
                case MessageTypes.ERROR:
                case MessageTypes.STATUS:
                case MessageTypes.VERIFY:
                    // For these three types, copying starts at the first STS and runs to UIZ in
                    // the loop below.
                    messageElement = (XmlElement)document.SelectSingleNode("root/STS");
                    break;
                case MessageTypes.RXHRES:
                    // For RXHRES the RES segment is copied first. A missing RES leaves
                    // messageElement null, so nothing more of the body is copied.
                    messageElement = (XmlElement)document.SelectSingleNode("root/RES");
                    if (messageElement != null)
                    {
                        messageData.Append(messageElement.SelectSingleNode("SEG").InnerText + m_cSegmentTerminator.ToString());
                        m_iSegmentsInMessage++;

                        // check whether the processor has removed the original RXH PVD and replaced it with their own
                        messageElement = (XmlElement)messageElement.NextSibling;
                        // A PVD that already holds an SPI ID is left for the copy loop unchanged.
                        // Otherwise PVD-010 keeps its first component, and receiverID with
                        // qualifier SPI is put first in PVD-020. It is followed by each received
                        // ID pair that has both a value and a qualifier, joined by the repetition
                        // separator.
                        if (messageElement.Name.Equals("PVD") &&
                            // have to check whether the MGR def procvider actually *IS* the processor
                            !messageElement.SelectNodes("PVD-020[./PVD-020-02='SPI']").OfType<XmlElement>().Any())
                        {
                            string pvd010 = buildMessageElement(
                                extractRequestNodeValueFromElement(messageElement, "PVD-010-01"));
                            string pvd020 = buildMessageElement(receiverID, "SPI");
                            IEnumerable<XmlElement> pvd020ElemList = messageElement.SelectNodes("PVD-020").OfType<XmlElement>();
                            foreach (XmlElement pvd020Elem in pvd020ElemList)
                            {
                                string value = extractRequestNodeValue(pvd020Elem, "PVD-020-01");
                                string qualifier = extractRequestNodeValue(pvd020Elem, "PVD-020-02");
                                if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(qualifier))
                                {
                                    if (!string.IsNullOrEmpty(pvd020))
                                    {
                                        pvd020 += m_cRepetitionSeparator;
                                    }
                                    pvd020 += buildMessageElement(value, qualifier);
                                }
                            }
                            
                            // PVD-030, PVD-040 and PVD-060 are sent empty in the rebuilt segment,
                            // whatever the received one held.
                            string pvd030 = String.Empty;
                            string pvd040 = String.Empty;
                            string pvd050 = extractRequestNodeValueFromElement(messageElement, "PVD-050-01");
                            string pvd150 = extractRequestNodeValueFromElement(messageElement, "PVD-050-02");
                            string pvd250 = extractRequestNodeValueFromElement(messageElement, "PVD-050-03");
                            string pvd350 = extractRequestNodeValueFromElement(messageElement, "PVD-050-04");
                            string pvd450 = extractRequestNodeValueFromElement(messageElement, "PVD-050-05");
                            // The five name components are regrouped into one element; the address
                            // in PVD-080 is regrouped the same way from six components.
                            string pvd050Combined = buildMessageElement(pvd050, pvd150, pvd250, pvd350, pvd450);
                            string pvd060 = String.Empty;
                            string pvd070 = buildMessageElement(extractRequestNodeValueFromElement(messageElement, "PVD-070-01"));
                            string pvd080 = extractRequestNodeValueFromElement(messageElement, "PVD-080-01");
                            string pvd180 = extractRequestNodeValueFromElement(messageElement, "PVD-080-02");
                            string pvd280 = extractRequestNodeValueFromElement(messageElement, "PVD-080-03");
                            string pvd380 = extractRequestNodeValueFromElement(messageElement, "PVD-080-04");
                            string pvd480 = extractRequestNodeValueFromElement(messageElement, "PVD-080-05");
                            string pvd580 = extractRequestNodeValueFromElement(messageElement, "PVD-080-06");
                            string pvd080Combined = buildMessageElement(pvd080, pvd180, pvd280, pvd380, pvd480, pvd580);
                            string pvd090 = String.Empty;
                            // PVD-090 communication pairs are copied in received order, skipping
                            // any that lack a value or a qualifier.
                            IEnumerable<XmlElement> pvd090ElemList = messageElement.SelectNodes("PVD-090").OfType<XmlElement>();
                            foreach (XmlElement pvd090Elem in pvd090ElemList)
                            {
                                string value = extractRequestNodeValue(pvd090Elem, "PVD-090-01");
                                string qualifier = extractRequestNodeValue(pvd090Elem, "PVD-090-02");
                                if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(qualifier))
                                {
                                    if (!string.IsNullOrEmpty(pvd090)) 
                                    {
                                        pvd090 += m_cRepetitionSeparator;
                                    }
                                    pvd090 += buildMessageElement(value, qualifier);
                                }
                            }
                            string pvd100 = String.Empty;
                            XmlElement supervisorElem = (XmlElement)messageElement.SelectSingleNode("PVD-100");
                            if (supervisorElem != null)
                            {
                                // The supervisor name reuses the pvd050 to pvd450 locals.
                                // pvd050Combined was already built, so the prescriber name is not
                                // affected.
                                pvd050 = extractRequestNodeValue(supervisorElem, "PVD-100-01");
                                pvd150 = extractRequestNodeValue(supervisorElem, "PVD-100-02");
                                pvd250 = extractRequestNodeValue(supervisorElem, "PVD-100-03");
                                pvd350 = extractRequestNodeValue(supervisorElem, "PVD-100-04");
                                pvd450 = extractRequestNodeValue(supervisorElem, "PVD-100-05");
                                pvd100 = buildMessageElement(pvd050, pvd150, pvd250, pvd350, pvd450);
                            }
                            messageData.Append(buildMessageSegment(
                                SegmentTypes.PVD,
                                pvd010, pvd020, pvd030, pvd040, pvd050Combined, pvd060, pvd070,
                                pvd080Combined, pvd090, pvd100) + m_cSegmentTerminator.ToString());
                            m_iSegmentsInMessage++;
                            // The rebuilt PVD replaces the received one, so the copy loop resumes
                            // at the segment after it.
                            messageElement = (XmlElement)messageElement.NextSibling;
                        }
                    }
                    break;
                default:
                    messageElement = null;
                    break;
            }

            // Copies each remaining segment's SEG text until UIZ or the last sibling. A received
            // UIT is copied as it is, while UIZ is always freshly built.
            while (messageElement != null && !messageElement.Name.Equals(SegmentTypes.UIZ))
            {
                messageData.Append(messageElement.SelectSingleNode("SEG").InnerText + m_cSegmentTerminator.ToString());
                m_iSegmentsInMessage++;
                messageElement = (XmlElement)messageElement.NextSibling;
            }

            messageData.Append(this.buildUIZ());

            return messageData.ToString();
        }

        /// <summary>
        /// Re-wraps a received ERROR, STATUS or VERIFY message so that it relates to
        /// relatesToMessageID. The rewrite happens only when the received UIH-030-01 is empty,
        /// equals the received UIB message ID, or differs from relatesToMessageID. An RXHRES, any
        /// other type, or a reference already equal to relatesToMessageID returns an empty string.
        /// </summary>
        public override string TranformRXHRES(string relatesToMessageID, string responseNCPDP)
        {
            ncpdpParser parser = new ncpdpParser(responseNCPDP);
            m_cComponentDataElementSeparator = parser.ComponentDataElementSeparator;
            m_cDataElementSeparator = parser.DataElementSeparator;
            m_cDecimalNotation = parser.DecimalNotation;
            m_cReleaseIndicator = parser.ReleaseIndicator;
            m_cRepetitionSeparator = parser.RepetitionSeparator;
            m_cSegmentTerminator = parser.SegmentTerminator;
            var document = parser.getMessageAsXML();

            XmlElement messageElement = null;
            string messageType = string.Empty;
            // Here hMessageId is the received UIB message ID, and it is kept as the UIB ID of the
            // output.
            string hMessageId = extractRequestNodeValue(document, "UIB-030-01");
            string relatedMessageId = extractRequestNodeValue(document, "UIH-030-01");
            if (string.IsNullOrEmpty(relatedMessageId) || relatedMessageId.Equals(hMessageId) || !relatedMessageId.Equals(relatesToMessageID))
            {
                messageType = extractRequestNodeValue(document, "UIH-010-04");
                switch (messageType)
                {
                    case MessageTypes.ERROR:
                    case MessageTypes.STATUS:
                    case MessageTypes.VERIFY:
                        messageElement = (XmlElement)document.SelectSingleNode("root/STS");
                        break;
                    default:
                        messageElement = null;
                        break;
                }
            }
            

            StringBuilder messageData = new StringBuilder();
            if (messageElement != null)
            {
                messageData.Append(buildUNA());

                string senderID = extractRequestNodeValue(document, "UIB-060-01");
                string idQualifier = extractRequestNodeValue(document, "UIB-060-02");
                string receiverID = extractRequestNodeValue(document, "UIB-070-01");
                string recieverQualifier = extractRequestNodeValue(document, "UIB-070-02");
                string bankID = extractRequestNodeValue(document, "UIB-080-01");
                string bankIDQualifier = extractRequestNodeValue(document, "UIB-080-02");
                // The received sender, receiver and UIB-080 pairs are kept; only the relates-to ID
                // changes.
                messageData.Append(buildUIB(hMessageId, relatesToMessageID, senderID, idQualifier, receiverID, recieverQualifier, bankID, bankIDQualifier));

                // relatesToMessageID is written as both the UIH message reference and the dialog
                // reference.
                messageData.Append(buildUIH(messageType, relatesToMessageID, relatesToMessageID));
                
                while (messageElement != null && !messageElement.Name.Equals(SegmentTypes.UIZ))
                {
                    messageData.Append(messageElement.SelectSingleNode("SEG").InnerText + m_cSegmentTerminator.ToString());
                    m_iSegmentsInMessage++;
                    messageElement = (XmlElement)messageElement.NextSibling;
                }

                messageData.Append(this.buildUIZ());
            }

            return messageData.ToString();
        }

        /// <summary>
        /// For a REFREQ whose pharmacy PVD (code P1 or P2) lists a D3 ID after some other ID in
        /// PVD-020, rebuilds the request with the D3 pair first and returns true. It also returns
        /// the UIB message ID and the received PVD as XML, so the other overload can restore that
        /// PVD in the matching response. For example, pairs A/X then B/D3 become B/D3 then A/X. In
        /// every other case it returns false with all outputs empty.
        /// </summary>
        public override bool ReorderPharmacyID(string request, out string messageID,
            out string originalPVDSegment, out string transformRequest)
        {
            messageID = string.Empty;
            originalPVDSegment = string.Empty;
            transformRequest = string.Empty;

            bool bReorderPharmacyID = false;

            ncpdpParser parser = null;
            XmlDocument document = null;
            XmlElement PVD, PVD020Elem;
            IEnumerable<XmlElement> PVD020Elems;
            XmlElement element;

            try
            {
                parser = new ncpdpParser(request);
                m_cComponentDataElementSeparator = parser.ComponentDataElementSeparator;
                m_cDataElementSeparator = parser.DataElementSeparator;
                m_cDecimalNotation = parser.DecimalNotation;
                m_cReleaseIndicator = parser.ReleaseIndicator;
                m_cRepetitionSeparator = parser.RepetitionSeparator;
                m_cSegmentTerminator = parser.SegmentTerminator;
                document = parser.getMessageAsXML();

                string messageType = extractRequestNodeValue(document, "UIH-010-04");
                PVD = (XmlElement)document.SelectSingleNode("root/PVD[./PVD-010/PVD-010-01='P1' or ./PVD-010/PVD-010-01='P2']");
                // A message without UIH-010-04 yields an empty type, which fails Equals and
                // returns false rather than throwing.
                if (PVD != null && messageType.Equals(MessageTypes.REFREQ))
                {             
                    PVD020Elems = PVD.SelectNodes("PVD-020").OfType<XmlElement>();
                    if (PVD020Elems != null && PVD020Elems.Count() > 0)
                    {
                        PVD020Elem = (XmlElement)PVD.SelectSingleNode("PVD-020[./PVD-020-02='D3']");
                        if (PVD020Elem != null)
                        {
                            // IndexOf relies on both node queries returning the same XmlElement
                            // object for the same node. An index of 0 means D3 is already first
                            // and nothing changes.
                            int index = PVD020Elems.ToList().IndexOf(PVD020Elem);
                            if (index > 0)
                            {
                                StringBuilder messageData = new StringBuilder();
                                element = (XmlElement)document.SelectSingleNode("root/UIB");                                
                                messageData.Append(buildUNA());
                                // Every segment from UIB up to UIZ is copied from its SEG text,
                                // and only the pharmacy PVD is altered.
                                while (element != null && !element.Name.Equals(SegmentTypes.UIZ))
                                {
                                    string segment = element.SelectSingleNode("SEG").InnerText;

                                    if (PVD == element)
                                    {
                                        string pvdValArray, pvdRepetitionArray;
                                        string originalPVDArray = string.Empty;
                                        string transformPVDArray = string.Empty;

                                        //Start building original PVD segment
                                        foreach (XmlElement element020 in PVD020Elems)
                                        {
                                            // The original list is rebuilt from the parsed
                                            // components and swapped out by string replacement in
                                            // the raw segment. If the rebuilt text does not match
                                            // the raw text exactly, Replace finds nothing and the
                                            // segment goes out unchanged, although the method
                                            // still returns true.
                                            pvdValArray = extractRequestNodeValue(element020, "PVD-020-01");
                                            pvdRepetitionArray = extractRequestNodeValue(element020, "PVD-020-02");

                                            if (!string.IsNullOrEmpty(pvdValArray) && !string.IsNullOrEmpty(pvdRepetitionArray))
                                            {
                                                if (!string.IsNullOrEmpty(originalPVDArray))
                                                {
                                                    originalPVDArray += m_cRepetitionSeparator;
                                                }
                                                originalPVDArray += buildMessageElement(pvdValArray, pvdRepetitionArray);
                                            }
                                        }
                                        //Finish building original PVD

                                        //Start building transform PVD
                                        string currentPCPIDArray = extractRequestNodeValue(PVD020Elem, "PVD-020-01");
                                        string currentPCPRepetitionArray = extractRequestNodeValue(PVD020Elem, "PVD-020-02");
                                        transformPVDArray += buildMessageElement(currentPCPIDArray, currentPCPRepetitionArray);
                                        // Every pair whose qualifier is not D3 follows in received
                                        // order; a second D3 pair in the segment is left out of
                                        // the transformed list.
                                        foreach (XmlElement currentElement020 in PVD020Elems)
                                        {
                                            pvdRepetitionArray = extractRequestNodeValue(currentElement020, "PVD-020-02");

                                            if (currentPCPRepetitionArray != pvdRepetitionArray)
                                            {
                                                pvdValArray = extractRequestNodeValue(currentElement020, "PVD-020-01");

                                                if (!string.IsNullOrEmpty(pvdValArray) && !string.IsNullOrEmpty(pvdRepetitionArray))
                                                {
                                                    if (!string.IsNullOrEmpty(originalPVDArray))
                                                    {
                                                        transformPVDArray += m_cRepetitionSeparator;
                                                    }
                                                    transformPVDArray += buildMessageElement(pvdValArray, pvdRepetitionArray);
                                                }
                                            }
                                        }
                                        //Finished building transform PVD                        

                                        segment = segment.Replace(originalPVDArray, transformPVDArray);
                                    }

                                    messageData.Append(segment + m_cSegmentTerminator.ToString());
                                    m_iSegmentsInMessage++;
                                    element = (XmlElement)element.NextSibling;
                                }
                                messageData.Append(buildUIZ());

                                // The UIB message ID is returned so the caller can match the later
                                // response to this request.
                                messageID = extractRequestNodeValue(document, "UIB-030-01");
                                // The second overload expects this OuterXml: it must start with
                                // "<PVD>" and contain a SEG child.
                                originalPVDSegment = PVD.OuterXml;
                                transformRequest = messageData.ToString();
                                bReorderPharmacyID = true;
                            }
                        }
                    }
                }
            }
            finally
            {
                PVD = null;
                PVD020Elems = null;
                PVD020Elem = null;
                element = null;
                document = null;

                // The parser is disposed in finally whether the reorder happened, was skipped, or
                // an exception left the try.
                if (parser != null) parser.Dispose();
                parser = null;
            }

            return bReorderPharmacyID;
        }

        /// <summary>
        /// For a REFRES whose pharmacy PVD (P1 or P2) differs from the SEG text saved by the first
        /// overload, rebuilds the message with the saved segment in its place and returns true. It
        /// returns false when relatesToMessageID or originalPVDSegment is empty, when the saved XML
        /// does not start with "&lt;PVD&gt;" or has no SEG child, or when the PVD is unchanged.
        /// </summary>
        public override bool ReorderPharmacyID(string request, string relatesToMessageID,
            string originalPVDSegment, out string transformRequest)
        {
            transformRequest = string.Empty;

            bool bReorderPharmacyID = false;

            if (string.IsNullOrEmpty(relatesToMessageID) || string.IsNullOrEmpty(originalPVDSegment) ||
                !originalPVDSegment.StartsWith("<PVD>"))
            {
                return bReorderPharmacyID;
            }

            ncpdpParser parser = null;
            XmlDocument document = null;
            XmlElement currPVD_Elem, element;
            try
            {
                parser = new ncpdpParser(request);
                m_cComponentDataElementSeparator = parser.ComponentDataElementSeparator;
                m_cDataElementSeparator = parser.DataElementSeparator;
                m_cDecimalNotation = parser.DecimalNotation;
                m_cReleaseIndicator = parser.ReleaseIndicator;
                m_cRepetitionSeparator = parser.RepetitionSeparator;
                m_cSegmentTerminator = parser.SegmentTerminator;
                document = parser.getMessageAsXML();

                string messageType = extractRequestNodeValue(document, "UIH-010-04");
                currPVD_Elem = (XmlElement)document.SelectSingleNode("root/PVD[./PVD-010/PVD-010-01='P1' or ./PVD-010/PVD-010-01='P2']");
                if (currPVD_Elem != null && messageType.Equals(MessageTypes.REFRES))
                {
                    XmlDocument oldPVD_Doc;
                    string oldPVD_Seg = string.Empty;
                    try
                    {
                        oldPVD_Doc = new XmlDocument();
                        // LoadXml throws on malformed saved XML. The inner finally only clears
                        // locals, so the exception reaches the caller after the outer finally has
                        // disposed the parser.
                        oldPVD_Doc.LoadXml(originalPVDSegment);
                        element = (XmlElement)oldPVD_Doc.DocumentElement.SelectSingleNode("SEG");
                        if (element == null)
                        {
                            return bReorderPharmacyID;
                        }
                        oldPVD_Seg = element.InnerText;
                    }
                    finally
                    {
                        element = null;
                        oldPVD_Doc = null;
                    }

                    // The comparison is on raw SEG text, so any difference, not only a change in
                    // ID order, triggers the swap back.
                    if (currPVD_Elem.SelectSingleNode("SEG").InnerText != oldPVD_Seg)
                    {
                        StringBuilder messageData = new StringBuilder();
                        element = (XmlElement)document.SelectSingleNode("root/UIB");
                        messageData.Append(buildUNA());
                        while (element != null && !element.Name.Equals(SegmentTypes.UIZ))
                        {
                            string segment = element.SelectSingleNode("SEG").InnerText;
                            if (currPVD_Elem == element)
                            {
                                // Only the pharmacy PVD is replaced; every other segment keeps its
                                // received text.
                                segment = oldPVD_Seg;
                            }
                            messageData.Append(segment + m_cSegmentTerminator.ToString());
                            m_iSegmentsInMessage++;
                            element = (XmlElement)element.NextSibling;
                        }
                        messageData.Append(buildUIZ());

                        transformRequest = messageData.ToString();
                        bReorderPharmacyID = true;
                    }
                }
            }
            finally
            {
                currPVD_Elem = null;
                element = null;
                document = null;

                if (parser != null) parser.Dispose();
                parser = null;
            }
            return bReorderPharmacyID;
        }

        /// <summary>
        /// Writes UIH fields in order: the message type composite ("SCRIPT", version major, version
        /// minor, sMessageType), message reference, dialog reference, an empty release token,
        /// date/time and an empty reserved field. For SureScripts the date/time element is left
        /// empty.
        /// </summary>
        protected override string buildUIH(string sMessageType, string sMsgRefNum, string sMsgDialogRef)
        {
            m_iSegmentsInMessage++;
            string messageType = buildMessageElement("SCRIPT", m_sNCPDPVersionMajor, m_sNCPDPVersionMinor, sMessageType);
            string msgRefNum = buildMessageElement(sMsgRefNum);
            string msgDialogRef = buildMessageElement(sMsgDialogRef);
            string ReleaseToken = "";
            string MessageDateTime = buildMessageElement(m_sMessageDate, m_sMessageTime);
            if (m_isSureScripts)
            {
                MessageDateTime = "";
            }
            string Reserved = "";
            return buildMessageSegment(SegmentTypes.UIH, messageType, msgRefNum,
                msgDialogRef, ReleaseToken, MessageDateTime, Reserved) + m_cSegmentTerminator.ToString();
        }

        /// <summary>
        /// Maps the response type to a RES status. "change" gives N, "reject" gives D with denyType
        /// as the reason, and "acceptWithChange" gives C. "accept" or any other value, including
        /// empty, gives A. For a non-SureScripts change, a fixed note about a following new Rx is
        /// put before the comment.
        /// </summary>
        protected override string buildRES(string sResponseType, string sDenyType, string sComment)
        {
            m_iSegmentsInMessage++;
            string sResponseStatus = "";
            string sDenyReasonCode = "";
            switch (sResponseType)
            {
                case "change":
                    sResponseStatus = buildMessageElement("N");
                    if (!m_isSureScripts)
                    {
                        if (!string.IsNullOrEmpty(sComment.Trim()))
                        {
                            sComment = "Refill Request Changed. New RX to Follow (See message Queue); " + sComment;
                        }
                        else
                        {
                            sComment = "Refill Request Changed. New RX to Follow (See message Queue)";
                        }
                    }
                    break;
                case "reject":
                    sResponseStatus = buildMessageElement("D");
                    sDenyReasonCode = buildMessageElement(sDenyType);
                    break;
                case "acceptWithChange":
                    sResponseStatus = buildMessageElement("C");
                    break;
                default:
                    sResponseStatus = buildMessageElement("A");
                    break;
            }
            string sReasonforStatus = "";
            // Only CRLF pairs become spaces. The cut to 70 characters happens after the change
            // note is added, and that note with its separator is 62 characters, so only the first
            // 8 characters of the user's comment survive.
            sComment = sComment.Replace("\r\n", " ");
            if (sComment.Length > 70) sComment = sComment.Substring(0, 70);
            string sComment1 = buildMessageElement(sComment);
            return buildMessageSegment(SegmentTypes.RES, sResponseStatus, sDenyReasonCode, sReasonforStatus, sComment1) + m_cSegmentTerminator.ToString();
        }

        /// <summary>
        /// Builds COO fields 020 to 150 in order. 020 holds the payer ID and qualifier, 030 the
        /// name, 100 the date repetitions and 140 the patient consent; all other fields are empty.
        /// </summary>
        protected override string buildRXHCOO(string sPartyName, string sReferenceNumber,
            string sReferenceQualifier, string sEffectiveDate, string sExpirationDate, string sPatientConsent)
        {
            m_iSegmentsInMessage++;
            string sPayerSeg020 = buildMessageElement(sReferenceNumber, sReferenceQualifier);
            string sPayerSeg030 = buildMessageElement(sPartyName);
            string sPayerSeg040 = "";
            string sPayerSeg050 = "";
            string sPayerSeg060 = "";
            string sPayerSeg070 = "";
            string sPayerSeg080 = "";
            string sPayerSeg090 = "";
            string sCoordinationOfBenefitsDates = buildCOORequestDate(sEffectiveDate, sExpirationDate);
            string sPayerSeg100 = buildMessageElement(sCoordinationOfBenefitsDates);
            string sPayerSeg110 = "";
            string sPayerSeg120 = "";
            string sPayerSeg130 = "";
            string sPayerSeg140 = buildMessageElement(sPatientConsent);
            string sPayerSeg150 = "";
            return buildMessageSegment(SegmentTypes.COO,
                sPayerSeg020, sPayerSeg030, sPayerSeg040, sPayerSeg050, sPayerSeg060, sPayerSeg070,
                sPayerSeg080, sPayerSeg090, sPayerSeg100, sPayerSeg110, sPayerSeg120, sPayerSeg130, sPayerSeg140, sPayerSeg150) + m_cSegmentTerminator.ToString();
        }

        /// <summary>
        /// Adds four fields to those of the shorter overload: cardholder ID with an empty qualifier
        /// in 050, cardholder name in 060, group ID in 070 and patient ID in 150.
        /// </summary>
        protected override string buildRXHCOO(string sPartyName, string sReferenceNumber, string sReferenceQualifier,
            string sCardholderID, string sCardholderName, string sGroupID, string sEffectiveDate,
            string sExpirationDate, string sPatientConsent, string sPatientID)
        {
            m_iSegmentsInMessage++;
            string sPayerSeg020 = buildMessageElement(sReferenceNumber, sReferenceQualifier);
            string sPayerSeg030 = buildMessageElement(sPartyName);
            string sPayerSeg040 = "";
            string sPayerSeg050 = buildMessageElement(sCardholderID, "");
            string sPayerSeg060 = buildMessageElement(sCardholderName);
            string sPayerSeg070 = buildMessageElement(sGroupID);
            string sPayerSeg080 = "";
            string sPayerSeg090 = "";
            string sCoordinationOfBenefitsDates = buildCOORequestDate(sEffectiveDate, sExpirationDate);
            string sPayerSeg100 = buildMessageElement(sCoordinationOfBenefitsDates);
            string sPayerSeg110 = "";
            string sPayerSeg120 = "";
            string sPayerSeg130 = "";
            string sPayerSeg140 = buildMessageElement(sPatientConsent);
            string sPayerSeg150 = buildMessageElement(sPatientID);
            return buildMessageSegment(SegmentTypes.COO,
                sPayerSeg020, sPayerSeg030, sPayerSeg040, sPayerSeg050, sPayerSeg060, sPayerSeg070,
                sPayerSeg080, sPayerSeg090, sPayerSeg100, sPayerSeg110, sPayerSeg120, sPayerSeg130, sPayerSeg140, sPayerSeg150) + m_cSegmentTerminator.ToString();
        }

        /// <summary>
        /// Builds the ID table from the provider's own attributes, with the DEA fallback allowed,
        /// then calls the four-argument form.
        /// </summary>
        private string buildPVD(string sProviderTypeCode, XmlElement oXmlProvider, XmlElement oXmlAgent)
        {
            return buildPVD(sProviderTypeCode, oXmlProvider, oXmlAgent,
                buildPVDUniqueIdentification(sProviderTypeCode, oXmlProvider, false));
        }

        private string buildPVD(string sProviderTypeCode, XmlElement oXmlProvider, XmlElement oXmlAgent,
            Hashtable oPVDIdentification)
        {
            // Each PVD raises the segment counter once, whichever overload built it.
            m_iSegmentsInMessage++;
            string sLastName = "", sFirstName = "", sMiddleName = "", sSufix = "", sPrefix = "", sProviderClinicName = "";
            // Name fields come from the element only for SU and PC. The clinic name comes from
            // "clinicName" for those codes and from "name" for P1 or P2. Any other code gets
            // neither, but still gets address and communication fields.
            if (sProviderTypeCode == "SU" || sProviderTypeCode == "PC")
            {
                sLastName = oXmlProvider.GetAttribute("lastName");
                sFirstName = oXmlProvider.GetAttribute("firstName");
                sMiddleName = oXmlProvider.GetAttribute("middleName");
                sSufix = oXmlProvider.GetAttribute("suffix");
                sPrefix = oXmlProvider.GetAttribute("prefix");
                sProviderClinicName = oXmlProvider.GetAttribute("clinicName");
            }
            else if (sProviderTypeCode == "P1" || sProviderTypeCode == "P2")
            {
                sProviderClinicName = oXmlProvider.GetAttribute("name");
            }
            string sPVDSeg010 = buildMessageElement(sProviderTypeCode);

            string sProviderID = "";
            // IDs are written one repetition per table entry, value before type. Hashtable
            // enumeration does not follow insertion order, so the order of IDs in PVD-020 is not
            // set by the order they were added.
            foreach (DictionaryEntry entry in oPVDIdentification)
            {
                if (!string.IsNullOrEmpty(sProviderID))
                {
                    sProviderID += m_cRepetitionSeparator;
                }
                string sReferenceType = entry.Key as string;
                string sID = entry.Value as string;
                sProviderID += buildMessageElement(sID, sReferenceType);
            }

            string sPVDSeg030 = "";
            string sPVDSeg040 = "";
            string sPVDSeg050 = buildMessageElement(sLastName, sFirstName, sMiddleName, sSufix, sPrefix);
            string sPVDSeg060 = "";
            string sPVDSeg070 = buildMessageElement(sProviderClinicName);
            string sAddress2 = oXmlProvider.GetAttribute("address2");
            string sAddressType = "";
            // The AD2 qualifier and the second address line are sent only when address2 is
            // non-empty; otherwise both components are empty.
            if (sAddress2 != null && sAddress2 != "")
            {
                sAddressType = "AD2";
            }
            string sPVDSeg080 = buildMessageElement(
                oXmlProvider.GetAttribute("address1"),
                oXmlProvider.GetAttribute("city"),
                oXmlProvider.GetAttribute("state"),
                m_oFormat.formatZipEldeNorhNoPunctuation(oXmlProvider.GetAttribute("zip")),
                sAddressType, sAddress2);
            string sPVDSeg090 = buildMessageElement(buildCommunicationSegment(oXmlProvider));
            string sPVDSeg100 = "";
            // PVD-100 carries the agent's name only when an agent element was passed.
            if (oXmlAgent != null)
            {
                sPVDSeg100 = buildMessageElement(oXmlAgent.GetAttribute("lastName"),
                    oXmlAgent.GetAttribute("firstName"),
                    oXmlAgent.GetAttribute("middleName"),
                    oXmlAgent.GetAttribute("suffix"),
                    oXmlAgent.GetAttribute("prefix"));
            }
            return buildMessageSegment(SegmentTypes.PVD, sPVDSeg010, sProviderID, sPVDSeg030, sPVDSeg040, sPVDSeg050, sPVDSeg060, sPVDSeg070, sPVDSeg080, sPVDSeg090, sPVDSeg100) + m_cSegmentTerminator.ToString();
        }

        /// <summary>
        /// Collects provider IDs keyed by reference type, so each type appears once. For SU or PC,
        /// the referenceNumber/referenceTypeCode pair is added when both are set; when only one is
        /// set, nothing is added from them. When both are empty, the DEA number with type DH is
        /// used unless bExcludeDEA is set, and SureScripts prefers SPI instead. For P1 or P2 the
        /// pharmacyID is added as D3. Any code gets HPI when that attribute is set.
        /// </summary>
        private Hashtable buildPVDUniqueIdentification(string sProviderTypeCode, XmlElement oXmlProvider, bool bExcludeDEA)
        {
            Hashtable oPVDIdentification = new Hashtable();
            string sID = "", sReferenceType = "";
            if (sProviderTypeCode == "SU" || sProviderTypeCode == "PC")
            {
                sID = oXmlProvider.GetAttribute("referenceNumber");
                sReferenceType = oXmlProvider.GetAttribute("referenceTypeCode");
                if (string.IsNullOrEmpty(sID) && string.IsNullOrEmpty(sReferenceType))
                {
                    if (!bExcludeDEA)
                    {
                        sID = oXmlProvider.GetAttribute("DEA");
                        sReferenceType = "DH";
                    }
                    // With SureScripts, a PC with no SPI ends with an empty SPI that is not added,
                    // while an SU with no SPI keeps the DEA/DH pair. For example, an SU with DEA
                    // "X1" and no SPI gives DH = "X1".
                    if (m_isSureScripts)
                    {
                        string sPreviousID = sID;
                        string sPreviousIDType = sReferenceType;
                        sID = oXmlProvider.GetAttribute("SPI");
                        sReferenceType = "SPI";
                        if (sProviderTypeCode == "SU" && string.IsNullOrEmpty(sID))
                        {
                            sID = sPreviousID;
                            sReferenceType = sPreviousIDType;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(sID) && !string.IsNullOrEmpty(sReferenceType))
                {
                    if (oPVDIdentification.ContainsKey(sReferenceType))
                    {
                        oPVDIdentification[sReferenceType] = sID;
                    }
                    else
                    {
                        oPVDIdentification.Add(sReferenceType, sID);
                    }
                }

                // The SureScripts block adds SPI if it is still missing, taking proxyClinicID for
                // a PC that has no SPI. It also adds the CTP value under type "0B".
                if (m_isSureScripts)
                {
                    #region Add Other IDs for SureScripts
                    sReferenceType = "SPI";
                    if (!oPVDIdentification.ContainsKey(sReferenceType))
                    {
                        sID = oXmlProvider.GetAttribute(sReferenceType);
                        if (sProviderTypeCode == "PC" && string.IsNullOrEmpty(sID))
                        {
                            sID = oXmlProvider.GetAttribute("proxyClinicID");
                        }

                        if (!string.IsNullOrEmpty(sID))
                        {
                            oPVDIdentification.Add(sReferenceType, sID);
                        }
                    }
                    sID = oXmlProvider.GetAttribute("CTP");
                    if (!string.IsNullOrEmpty(sID))
                    {
                        sReferenceType = "0B";
                        string newID = "";

                        // For example, state "OH" with CTP "123" gives "CTP123", a value of
                        // "CTP123" stays as it is, and any other state sends "123".
                        if (AppendCTPPrefix(oXmlProvider) && !sID.StartsWith("CTP"))
                        {
                            newID += "CTP";
                        }
                        newID += sID;

                        // An ID already present for "0B" is kept.
                        if (!oPVDIdentification.ContainsKey(sReferenceType))
                        {
                            oPVDIdentification.Add(sReferenceType, newID);
                        }
                    }
                    #endregion
                }
            }
            else if (sProviderTypeCode == "P1" || sProviderTypeCode == "P2")
            {
                sReferenceType = "D3";
                // The table is new in this method and nothing is added before this branch, so D3
                // is always added, with an empty value when pharmacyID is missing.
                if (!oPVDIdentification.ContainsKey(sReferenceType))
                {
                    sID = oXmlProvider.GetAttribute("pharmacyID");
                    oPVDIdentification.Add(sReferenceType, sID);
                }
            }

            sReferenceType = "HPI";
            if (!oPVDIdentification.ContainsKey(sReferenceType))
            {
                sID = oXmlProvider.GetAttribute(sReferenceType);
                if (!string.IsNullOrEmpty(sID))
                {
                    oPVDIdentification.Add(sReferenceType, sID);
                }
            }

            return oPVDIdentification;
        }

        /// <summary>
        /// Writes PTT from patient attributes: relationship, date of birth, name, gender, IDs,
        /// address and communications. The middle name is read from "middle", not from "middleName"
        /// as for providers.
        /// </summary>
        protected override string buildPTT(XmlElement oXmlPatient)
        {
            m_iSegmentsInMessage++;
            // Segment PTT-020 Patient Relationship Code
            // Indicates the relationship of the person for whom the  prescription is intended.              
            string sPTTSeg020 = buildMessageElement(oXmlPatient.GetAttribute("relationshiptoCardholder"));

            // Segment PTT-030 Date of Birth
            string sDateOfBirth1 = oXmlPatient.GetAttribute("DOB");
            string sPTTSeg030 = "";
            if (!string.IsNullOrEmpty(sDateOfBirth1))
            {
                // DOB passes through ToDate and then formatDateWithNoPunctuation; an empty DOB
                // leaves the field empty.
                sPTTSeg030 = buildMessageElement(m_oFormat.formatDateWithNoPunctuation(m_oFormat.ToDate(sDateOfBirth1)));
            }
            // Segment PTT-040 Patient Name
            string sPTTSeg040 = buildMessageElement(
                oXmlPatient.GetAttribute("lastName"),
                oXmlPatient.GetAttribute("firstName"),
                oXmlPatient.GetAttribute("middle"),
                oXmlPatient.GetAttribute("suffix"),
                oXmlPatient.GetAttribute("prefix"));

            // Segment PTT-050 Patient Gender Code
            string sGendercode = "U";
            // Gender is sent only as "M" or "F", case-sensitive; "m", empty or any other value
            // becomes "U".
            if ((string)oXmlPatient.GetAttribute("gender") == "M" ||
                (string)oXmlPatient.GetAttribute("gender") == "F")
                sGendercode = (string)oXmlPatient.GetAttribute("gender");
            string sPTTSeg050 = buildMessageElement(sGendercode);

            // Segment PTT-060 Patient Identification
            string sPatientID = "";
            // Patient IDs are sent only for SureScripts; other messages leave the PTT patient ID
            // field empty.
            if (m_isSureScripts)
            {
                string sSocialSecurityNum = oXmlPatient.GetAttribute("SSN");
                if (!string.IsNullOrEmpty(sSocialSecurityNum))
                {
                    // A SureScripts patient whose SSN fails IsSSNValid stops the whole message
                    // with eRxNCPDPGeneratorException. SSN with "SY" takes precedence over
                    // externalID with "94", and only one of the two is sent.
                    if (!m_oFormat.IsSSNValid(sSocialSecurityNum))
                    {
                        throw new eRxNCPDPGeneratorException("Patient's social security number must be 9 digits if entered. Please correct or remove the social security number.");
                    }
                    sPatientID = buildMessageElement(m_oFormat.formatSSNWithNoPunctuation(sSocialSecurityNum), "SY");
                }
                else if (!string.IsNullOrEmpty(oXmlPatient.GetAttribute("externalID")))
                {
                    sPatientID = buildMessageElement(oXmlPatient.GetAttribute("externalID"), "94");
                }

                string sSexualOrientationCode = "G1";
                // A "G1" attribute on the patient is appended as another ID repetition after the
                // SSN or external ID.
                string sSexualOrientation = oXmlPatient.GetAttribute(sSexualOrientationCode);
                if (!string.IsNullOrEmpty(sSexualOrientation) && !string.IsNullOrEmpty(sSexualOrientationCode))
                {
                    if (!string.IsNullOrEmpty(sPatientID))
                    {
                        sPatientID += m_cRepetitionSeparator;
                    }
                    sPatientID += buildMessageElement(sSexualOrientation, sSexualOrientationCode);
                }
            }

            // Segment PTT-070 Patient Address
            string sAddress2 = oXmlPatient.GetAttribute("address2");
            string sAddressQualifier = "";
            if (sAddress2 != null && sAddress2 != "")
            {
                sAddressQualifier = "AD2";
            }
            string sPatientAdress = buildMessageElement(
                oXmlPatient.GetAttribute("address1"),
                oXmlPatient.GetAttribute("city"),
                oXmlPatient.GetAttribute("state"),
                m_oFormat.formatZipEldeNorhNoPunctuation(oXmlPatient.GetAttribute("zip")),
                sAddressQualifier, sAddress2);

            // Segment PTT-080 Patient Communications
            string sPTTSeg080 = buildMessageElement(buildCommunicationSegment(oXmlPatient));

            return buildMessageSegment(SegmentTypes.PTT, sPTTSeg020, sPTTSeg030, sPTTSeg040,
                sPTTSeg050, sPatientID, sPatientAdress, sPTTSeg080) + m_cSegmentTerminator.ToString();
        }

        /// <summary>
        /// Has the same fields as buildPTT, but the patient ID field is always empty, so no SSN
        /// check runs and SureScripts makes no difference.
        /// </summary>
        protected string buildRXHPTT(XmlElement oXmlPatient)
        {
            m_iSegmentsInMessage++;
            // Segment PTT-020 Patient Relationship Code
            // Indicates the relationship of the person for whom the  prescription is intended.              
            string sPTTSeg020 = buildMessageElement(oXmlPatient.GetAttribute("relationshiptoCardholder"));

            // Segment PTT-030 Date of Birth
            string sDateOfBirth1 = oXmlPatient.GetAttribute("DOB");
            string sPTTSeg030 = "";
            if (!string.IsNullOrEmpty(sDateOfBirth1))
            {
                sPTTSeg030 = buildMessageElement(m_oFormat.formatDateWithNoPunctuation(m_oFormat.ToDate(sDateOfBirth1)));
            }
            // Segment PTT-040 Patient Name
            string sPTTSeg040 = buildMessageElement(
                oXmlPatient.GetAttribute("lastName"),
                oXmlPatient.GetAttribute("firstName"),
                oXmlPatient.GetAttribute("middle"),
                oXmlPatient.GetAttribute("suffix"),
                oXmlPatient.GetAttribute("prefix"));

            // Segment PTT-050 Patient Gender Code
            string sGendercode = "U";
            if ((string)oXmlPatient.GetAttribute("gender") == "M" ||
                (string)oXmlPatient.GetAttribute("gender") == "F")
                sGendercode = (string)oXmlPatient.GetAttribute("gender");
            string sPTTSeg050 = buildMessageElement(sGendercode);

            // Segment PTT-060 Patient Identification
            string sPatientID = "";

            // Segment PTT-070 Patient Address
            string sAddress2 = oXmlPatient.GetAttribute("address2");
            string sAddressQualifier = "";
            if (sAddress2 != null && sAddress2 != "")
            {
                sAddressQualifier = "AD2";
            }
            string sPatientAdress = buildMessageElement(
                oXmlPatient.GetAttribute("address1"),
                oXmlPatient.GetAttribute("city"),
                oXmlPatient.GetAttribute("state"),
                m_oFormat.formatZipEldeNorhNoPunctuation(oXmlPatient.GetAttribute("zip")),
                sAddressQualifier, sAddress2);

            // Segment PTT-080 Patient Communications
            string sPTTSeg080 = buildMessageElement(buildCommunicationSegment(oXmlPatient));

            return buildMessageSegment(SegmentTypes.PTT, sPTTSeg020, sPTTSeg030, sPTTSeg040,
                sPTTSeg050, sPatientID, sPatientAdress, sPTTSeg080) + m_cSegmentTerminator.ToString();
        }

        /// <summary>
        /// Writes DRU from the med element, passing its fields to buildMessageSegment in the order
        /// 020, 030, 060, 070, 080, 100, 110, 120 and 130: drug item, quantity, directions, dates,
        /// days supply, refills, diagnosis, the G1 entry and notes.
        /// </summary>
        protected override string buildDRU(string sState, XmlElement oXmlMedication,
            XmlElement oXmlDiagnosisCode, bool bNewRx)
        {
            m_iSegmentsInMessage++;
            string sDrugLongTextString = "see long drug name";
            #region Format Fill Data To Note Fields
            string textString = oXmlMedication.GetAttribute("name");
            string drugLongText1 = "";
            string drugLongText2 = "";
            string drugLongText3 = "";
            // Names over 35 characters are split into up to three 35-character parts, and the name
            // field becomes "see long drug name". For example, an 80-character name gives parts of
            // 35, 35 and 10. Characters beyond 105 are dropped, and a name of exactly 35 stays
            // whole.
            if (textString.Length > 35)
            {
                drugLongText1 = textString.Substring(0, 35);
                int leftOverSize = textString.Length - 35;
                drugLongText2 = textString.Substring(35, (leftOverSize > 35 ? 35 : leftOverSize));
                if (leftOverSize > 35)
                {
                    leftOverSize = leftOverSize - 35;
                    drugLongText3 = textString.Substring(70, (leftOverSize > 35 ? 35 : leftOverSize));
                }
                textString = sDrugLongTextString;
            }
            string ndc = oXmlMedication.GetAttribute("ndc");
            string drugDescription = "";
            // The ND qualifier is sent only with a non-empty ndc.
            if (ndc != "")
            {
                drugDescription = "ND";
            }
            string gcn_ddi = "";
            string gcnCode = "";
            // The "dns" attribute feeds field 080, while "daysSupply" is used separately in 070.
            string sDaysSupply = oXmlMedication.GetAttribute("dns");
            if (oXmlMedication.GetAttribute("ddi") != "")
            {
                gcn_ddi = oXmlMedication.GetAttribute("ddi");
                gcnCode = "MD";
            }
            // When both gcn and ddi are set, gcn with FG replaces ddi with MD.
            if (oXmlMedication.GetAttribute("gcn") != "")
            {
                gcn_ddi = oXmlMedication.GetAttribute("gcn");
                gcnCode = "FG";
            }
            string sDRUSeg020 = "";
            #endregion
            // The three long-name parts are appended only when the name was split.
            if (textString == sDrugLongTextString)
            {
                sDRUSeg020 = buildMessageElement("P", textString, ndc, drugDescription, "", "", "", gcn_ddi, gcnCode, drugLongText1, drugLongText2, drugLongText3);
            }
            else
            {
                sDRUSeg020 = buildMessageElement("P", textString, ndc, drugDescription, "", "", "", gcn_ddi, gcnCode);
            }
            string sDRUSeg030 = buildDRU020(oXmlMedication.GetAttribute("quantity"), oXmlMedication.GetAttribute("quantityType"));

            string sTempString = oXmlMedication.GetAttribute("direction").Replace("\r\n", " ");
            string sDRUSeg040 = sTempString;
            string sDRUSeg050 = "";
            // Directions have CRLF replaced by spaces and are split at 70 characters into two
            // parts; text past 140 characters is dropped.
            if (sTempString.Length > 70)
            {
                sDRUSeg040 = sTempString.Substring(0, 70);
                sDRUSeg050 = sTempString.Substring(70, sTempString.Length - 70);
                if (sDRUSeg050.Length > 70)
                {
                    sDRUSeg050 = sDRUSeg050.Substring(0, 70);
                }
            }
            string sDRUSeg060 = buildMessageElement("", sDRUSeg040, sDRUSeg050);

            // Date qualifier 85 with format 102 carries the message date. A non-empty daysSupply
            // adds a ZDS repetition with code 804.
            string sDRUSeg070 = buildMessageElement("85", m_sMessageDate, "102");
            string sDaysSupplyString = oXmlMedication.GetAttribute("daysSupply").Trim();
            if (!string.IsNullOrEmpty(sDaysSupplyString))
            {
                sDRUSeg070 += m_cRepetitionSeparator.ToString() + buildMessageElement("ZDS", sDaysSupplyString, "804");
            }

            string sDRUSeg080 = buildMessageElement(sDaysSupply);

            bool bBRIRIRENRefill = false;
            // "BRIRIREN" in any letter case is sent as a BRIRIREN refill. Any other value, including an
            // empty one, is sent after the "R" qualifier.
            if (oXmlMedication.GetAttribute("numRefills").ToLower() == "bririren")
            {
                bBRIRIRENRefill = true;
            }
            string sDRUSeg100 = "";
            if (bBRIRIRENRefill)
            {
                sDRUSeg100 = buildMessageElement("BRIRIREN");
            }
            else
            {
                // The raw numRefills text follows R unchanged, so an empty attribute sends R with
                // an empty count.
                sDRUSeg100 = buildMessageElement("R", oXmlMedication.GetAttribute("numRefills"));
            }

            string sDRUSeg110 = "";
            // A diagnosis is sent only when ICD9Code1 is set; ICD9Code2 adds a second code/DX pair
            // only alongside it.
            if (oXmlDiagnosisCode != null && oXmlDiagnosisCode.GetAttribute("ICD9Code1") != "")
            {
                if (oXmlDiagnosisCode.GetAttribute("ICD9Code2") == "")
                {
                    sDRUSeg110 = buildMessageElement("1", oXmlDiagnosisCode.GetAttribute("ICD9Code1"), "DX");
                }
                else
                {
                    sDRUSeg110 = buildMessageElement("1", oXmlDiagnosisCode.GetAttribute("ICD9Code1"), "DX", oXmlDiagnosisCode.GetAttribute("ICD9Code2"), "DX");
                }
            }

            string sDRUSeg120 = "";
            string sSexualOrientationCode = "G1";
            string sSexualOrientation = oXmlMedication.GetAttribute(sSexualOrientationCode);
            if (!string.IsNullOrEmpty(sSexualOrientation))
            {
                // The G1 value from the med element is written with a repetition separator before
                // it.
                sDRUSeg120 += m_cRepetitionSeparator.ToString() + buildMessageElement(sSexualOrientation, sSexualOrientationCode);
            }


            // Segment DRU-130 Prescriber's Notes
            string sComment = oXmlMedication.GetAttribute("comments").Replace("\r\n", " ");
            string DRUSeg130 = "";
            string drugComment1 = "";
            string drugComment2 = "";
            string drugComment3 = "";
            // Comments are split into up to three 70-character notes, and text beyond 210
            // characters is dropped. For example, 150 characters give notes of 70, 70 and 10.
            if (sComment.Length > 70)
            {
                drugComment1 = sComment.Substring(0, 70);
                int leftOverSize = sComment.Length - 70;
                drugComment2 = sComment.Substring(70, (leftOverSize > 70 ? 70 : leftOverSize));
                if (leftOverSize > 70)
                {
                    leftOverSize = leftOverSize - 70;
                    drugComment3 = sComment.Substring(140, (leftOverSize > 70 ? 70 : leftOverSize));
                }
            }
            else
            {
                drugComment1 = sComment;
            }
            DRUSeg130 = buildRepetitionElement(drugComment1, drugComment2, drugComment3);
            return buildMessageSegment(SegmentTypes.DRU, sDRUSeg020, sDRUSeg030, sDRUSeg060,
                sDRUSeg070, sDRUSeg080, sDRUSeg100, sDRUSeg110, sDRUSeg120, DRUSeg130) + m_cSegmentTerminator.ToString();
        }

        /// <summary>
        /// Returns true only for a state of exactly "OH"; case and surrounding spaces matter.
        /// </summary>
        protected bool AppendCTPPrefix(XmlElement oXmlProvider)
        {
            bool bAppend = false;
            string state = oXmlProvider.GetAttribute("state");
            if (!string.IsNullOrEmpty(state))
            {
                if (state.Equals("OH"))
                {
                    bAppend = true;
                }
            }
            return bAppend;
        }

        /// <summary>
        /// Turns a field name into a path below root. "UIB-030-01" gives parent "UIB" and element
        /// "UIB-030" (the dash search starts at index 4), so the path is
        /// root/UIB/UIB-030/UIB-030-01. Only the first matching segment is read, and a missing node
        /// returns an empty string. A name with no dash at or after index 4 makes Substring throw.
        /// </summary>
        protected string extractRequestNodeValue(XmlDocument requestDocument, string sNodeName)
        {
            string parentNode = sNodeName.Substring(0, sNodeName.IndexOf(@"-"));
            string elementNode = sNodeName.Substring(0, sNodeName.IndexOf(@"-", 4));
            string xpath = "root/" + parentNode + "/" + elementNode + "/" + sNodeName;
            string nodeVal = string.Empty;

            XmlElement element = (XmlElement)requestDocument.SelectSingleNode(xpath);
            if (element != null)
            {
                nodeVal = element.InnerText;
            }
            return nodeVal;
        }

        /// <summary>
        /// Applies the same naming rule relative to a segment element: "PVD-050-02" becomes
        /// PVD-050/PVD-050-02 under oXmlElement.
        /// </summary>
        protected string extractRequestNodeValueFromElement(XmlElement oXmlElement, string sNodeName)
        {
            string elementNode = sNodeName.Substring(0, sNodeName.IndexOf(@"-", 4));
            string xpath = elementNode + "/" + sNodeName;
            return extractRequestNodeValue(oXmlElement, xpath);
        }

        /// <summary>
        /// Reads the first node matching a path relative to oXmlElement; returns an empty string
        /// when there is none.
        /// </summary>
        protected string extractRequestNodeValue(XmlElement oXmlElement, string sNodeName)
        {
            string nodeVal = string.Empty;
            XmlElement element = (XmlElement)oXmlElement.SelectSingleNode(sNodeName);
            if (element != null)
            {
                nodeVal = element.InnerText;
            }
            return nodeVal;
        }

        /// <summary>
        /// Builds the communication repetitions. Phones come from a phones child, or from the phone
        /// attribute when that child is absent or has no children. An Email child's trimmed text
        /// with EM follows, after a repetition separator when a phone precedes it.
        /// </summary>
        private string buildCommunicationSegment(XmlElement oXmlSource)
        {
            string sPhoneNumber = "";
            XmlNode oXmlPhones = oXmlSource.SelectSingleNode("phones");
            if (oXmlPhones != null && oXmlPhones.ChildNodes.Count > 0)
            {
                StringBuilder oStringBulilder = new StringBuilder();

                foreach (XmlElement oXmlPhone in oXmlPhones.ChildNodes)
                {
                    string number = oXmlPhone.GetAttribute("number");
                    if (!string.IsNullOrEmpty(number))
                    {
                        // The first phone that has a number is always sent as TE, whatever its
                        // type. Later ones take GetPhoneTypeCode of their lowercased type, and
                        // phones with empty numbers are skipped without changing that order.
                        if (oStringBulilder.Length == 0)
                        {
                            oStringBulilder.Append(buildMessageElement(m_oFormat.formatPhoneWithNoPunctuation(oXmlPhone.GetAttribute("number")), "TE"));
                        }
                        else
                        {
                            oStringBulilder.Append(m_cRepetitionSeparator);
                            oStringBulilder.Append(buildMessageElement(m_oFormat.formatPhoneWithNoPunctuation(oXmlPhone.GetAttribute("number")), GetPhoneTypeCode(oXmlPhone.GetAttribute("type").ToLower())));
                        }
                    }
                }
                sPhoneNumber = oStringBulilder.ToString();
            }
            else
            {
                // The phone attribute is consulted only here, so a phones list whose numbers are
                // all empty gives no phone at all.
                string phone = oXmlSource.GetAttribute("phone");
                if (!string.IsNullOrEmpty(phone))
                {
                    sPhoneNumber = buildMessageElement(m_oFormat.formatPhoneWithNoPunctuation(phone), "TE");
                }
            }

            string sEmailID = "";
            XmlNode oXmlEmail = oXmlSource.SelectSingleNode("Email");
            if (oXmlEmail != null)
            {
                string sEmail = oXmlEmail.InnerText.Trim();
                if (!string.IsNullOrEmpty(sEmail))
                {
                    sEmailID = buildMessageElement(sEmail, "EM");
                }
            }

            string sCommunication = sPhoneNumber;
            if (!string.IsNullOrEmpty(sEmailID))
            {
                if (!string.IsNullOrEmpty(sCommunication))
                {
                    sCommunication += m_cRepetitionSeparator;
                }
                sCommunication += sEmailID;
            }

            return sCommunication;
        }

        /// <summary>
        /// Builds an RXHREQ and passes the interchange sender and recipient values to the longer
        /// buildUIB. The stripped dlgRef is the UIH message reference and the UIT ID, and msgRef is
        /// the dialog reference. The PVD omits the DEA fallback. The COO adds cardholder and group
        /// data from eRx/patient/RXBenefits, which must exist.
        /// </summary>
        private string medicationHistoryRequest(XmlDocument oXmlRxData, string sSenderID,
            string sSenderIDQualifier, string sSenderPassword, string sRecipientID,
            string sRecipientIDQualifier, string sReceiver_LevelOneID, string sTestIndicator)
        {

            StringBuilder messageData = new StringBuilder();
            messageData.Append(buildUNA());

            XmlElement oXmlRxInfo = (XmlElement)oXmlRxData.SelectSingleNode("eRx");

            string sMessageID = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("uid"));
            string sRelatesToMessageID = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("msgRef"));

            // The UIB relates-to ID is empty here, whereas the public five-argument overload sends
            // msgRef in that position.
            messageData.Append(buildUIB(sMessageID, "", sSenderID, sSenderIDQualifier, sSenderPassword,
                sRecipientID, sRecipientIDQualifier, sReceiver_LevelOneID, sTestIndicator));

            string sMessageDialogRef = m_oFormat.stripDashesFromUID(oXmlRxInfo.GetAttribute("dlgRef"));
            messageData.Append(buildUIH("RXHREQ", sMessageDialogRef, sRelatesToMessageID));

            XmlElement providerAgent = null;
            XmlNode agentNode = oXmlRxInfo.SelectSingleNode("agent");
            if (agentNode != null) providerAgent = (XmlElement)agentNode;

            XmlElement oXmlProvider = (XmlElement)oXmlRxData.SelectSingleNode("eRx/provider");

            string providerType = "PC";
            messageData.Append(buildPVD(providerType, oXmlProvider, providerAgent,
                buildPVDUniqueIdentification(providerType, oXmlProvider, true)));

            XmlElement oXmlRxInfoPatient = (XmlElement)oXmlRxData.SelectSingleNode("eRx/patient");

            messageData.Append(buildRXHPTT(oXmlRxInfoPatient));

            XmlElement oXmlPayorIdentification = (XmlElement)oXmlRxData.SelectSingleNode("eRx/payor/identification");
            XmlElement oXmlRxInfoRxBenifits = (XmlElement)oXmlRxData.SelectSingleNode("eRx/patient/RXBenefits");
            messageData.Append(buildRXHCOO(oXmlPayorIdentification.GetAttribute("name"),
                oXmlPayorIdentification.GetAttribute("referenceNumber"),
                oXmlPayorIdentification.GetAttribute("referenceTypeCode"),
                oXmlRxInfoRxBenifits.GetAttribute("cardholderID"),
                oXmlRxInfoRxBenifits.GetAttribute("cardholderName"),
                oXmlRxInfoRxBenifits.GetAttribute("groupID"),
                oXmlRxInfo.GetAttribute("requestDateFrom"),
                oXmlRxInfo.GetAttribute("requestDateTo"),
                oXmlRxInfo.GetAttribute("patientConsent"),
                oXmlRxInfoRxBenifits.GetAttribute("ParticipantID")));
            messageData.Append(buildUIT(sMessageDialogRef));
            messageData.Append(buildUIZ());
            return messageData.ToString();
        }

        /// <summary>
        /// Joins the effective date (qualifier 07) and the expiration date (qualifier 36), each
        /// converted with ToDate, formatted with formatDateWithNoPunctuation and given format 102.
        /// The repetition separator follows the effective date even when no expiration date comes
        /// after it; with both dates empty the result is empty.
        /// </summary>
        private string buildCOORequestDate(string sEffectiveDate, string sExpirationDate)
        {
            string sCoordinationOfBenefitsDates = "";
            if (!string.IsNullOrEmpty(sEffectiveDate))
            {
                sCoordinationOfBenefitsDates = buildMessageElement("07",
                    m_oFormat.formatDateWithNoPunctuation(m_oFormat.ToDate(sEffectiveDate)), "102") + m_cRepetitionSeparator;
            }
            string sExpirationDateElement = "";
            if (!string.IsNullOrEmpty(sExpirationDate))
            {
                sExpirationDateElement = buildMessageElement("36",
                    m_oFormat.formatDateWithNoPunctuation(m_oFormat.ToDate(sExpirationDate)), "102");
            }

            return sCoordinationOfBenefitsDates + sExpirationDateElement;
        }
    }
}
