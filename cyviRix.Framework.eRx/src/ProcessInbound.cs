/*
 * Converts a parsed inbound e-prescribing message into the application's own XML and directory
 * records. The message is held as an XmlDocument with root/SEGMENT/SEGMENT-NNN/SEGMENT-NNN-NN
 * elements. ProcessInboundMessage reads the header request type and hands off to refReq,
 * cancelResponse or medicationHistoryResponse, or to the inherited error and status handlers. Each
 * builder reads fields through the extractRequest* helpers, stores its XML on the inbound or
 * outbound record, then resolves provider and pharmacy GUIDs through objectContext. Initialize
 * must run first, because it sets the source UID and order number that the lookups use. Builder
 * failures are caught into m_sErrorMessage and m_ErrorType, and pending context changes are
 * rejected.
 */
#define TRACE

using System;
using System.Xml;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Util;
using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.Util;
using System.Linq;
using Neo.Database;
using System.Data.SqlClient;
using System.Data;
using log4net;
using System.Collections.Generic;

namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// Concrete inbound processor. The request document, objectContext, m_oFormat, the error fields
    /// and the Map* helpers come from the base class; this class adds the per-message builders and
    /// the directory lookups they share.
    /// </summary>
    public class ProcessInbound : ProcessInboundBase
    {
        /// <summary>
        /// Template for new master pharmacy GUIDs. addPharamacy keeps the leading characters and
        /// replaces the tail with the NCPDPID, so the same pharmacy ID always yields the same GUID.
        /// </summary>
        protected const string STR_MEDAVANT_PHARMACY_GUID_BASE = "00000000-0000-0000-0001-000000000000";
        /// <summary>
        /// Inbound record for the message being processed; the builders write MessageXML,
        /// ProviderUid and MasterPharmacyUid onto it. Initialize sets it to null, so only the
        /// three-argument constructor leaves it populated.
        /// </summary>
        protected eRxInbound            m_erxInbound;
        /// <summary>
        /// Outbound record that this message answers. When it is a medication history outbound, the
        /// MessageXML, MessageID and Context properties fall back to it if there is no inbound
        /// record.
        /// </summary>
        protected IEntityObject         m_eRxOutbound;

        /// <summary>
        /// Creates a processor without a request document. If the base leaves m_oXmlInboundRequest
        /// null, Initialize only clears the two record fields and returns.
        /// </summary>
        public ProcessInbound()
        {
            Initialize();
        }

        #region Public Methods
        /// <summary>
        /// These constructors hand the request document to the base and then run Initialize, so the
        /// source UID and order number are read from the header straight away.
        /// </summary>
        public ProcessInbound(XmlDocument oXmlDoc)
            : base(oXmlDoc)
        {
            Initialize();
        }

        public ProcessInbound(ObjectContext objectContext, XmlDocument oXmlDoc)
            : base(objectContext, oXmlDoc)
        {
            Initialize();
        }

        /// <summary>
        /// Chains to the two-argument constructor, whose Initialize call sets m_erxInbound to null.
        /// The assignment here runs after that, which is why the inbound record survives
        /// construction.
        /// </summary>
        public ProcessInbound(ObjectContext objectContext, eRxInbound erxInbound, XmlDocument oXmlDoc) : this(objectContext, oXmlDoc)
        {
            m_erxInbound = erxInbound;
        }
        #endregion

        #region Abstract Methods
        /// <summary>
        /// Setting this lets LocateeRxMedicationHistoryOutbound and the history response match the
        /// record by order number, without a query.
        /// </summary>
        public override IEntityObject eRxOutbound
        {
            get
            {
                return m_eRxOutbound;
            }
            set
            {
                m_eRxOutbound = value;
            }
        }

        #region GET METHODS (ADU indicates batch response files from remote clearinghouses, no longer supported) 
        public override string getRequestType()
        {
            // The request type is read directly from the response /root/UIH/UIH-010/UIH-010-04/text()
            string requestType = extractRequestNodeValue("UIH-010-04").Trim();
            return requestType;
        }
        /// <summary>
        /// Reads the message type from UIH-010-01 and trims it. A missing node gives an empty
        /// string rather than null, so Trim is safe.
        /// </summary>
        public override string getMessageType()
        {
            string sMessageType = extractRequestNodeValue("UIH-010-01").Trim();
            return sMessageType;
        }
        /// <summary>
        /// Returns the value that Initialize picked from either the UIH or the UIB header,
        /// depending on HeaderHasLevelTwoSecurity.
        /// </summary>
        public override string getSourceUID()
        {
            return m_sSourceUID;
        }

        #endregion
        #endregion
        #region Refill Request
        /// <summary>
        /// Builds a &lt;pharmaRefillReq&gt; document from a refill request: msg header, prescriber,
        /// an optional supervisor, pharmacy, patient and one med per DRU segment. It stores the XML
        /// on m_erxInbound and resolves the prescriber GUID. Only when a prescriber is found does
        /// it map the pharmacy, creating a master pharmacy if none exists, and create the refill
        /// request message. Returns true only on that path. Any exception is recorded as a system
        /// error and rolls back pending context changes.
        /// </summary>
        public bool refReq()
        {
            try
            {
                // Refill request to physician
                var refillReq = new XmlDocument();
                // Every child is created by refillReq and appended as a clone under this root. The
                // 'pharmaRefillReq' XPath used for each append depends on this root name.
                refillReq.LoadXml("<pharmaRefillReq></pharmaRefillReq>");

                var msg = refillReq.CreateElement("msg");
                // Copies three header references onto msg: the uid from UIB-030-01, msgRef from
                // UIH-020-01 and dlgRef from UIH-030-01.
                msg.SetAttribute("uid", extractRequestNodeValue("UIB-030-01"));
                msg.SetAttribute("msgRef", extractRequestNodeValue("UIH-020-01"));
                msg.SetAttribute("dlgRef", extractRequestNodeValue("UIH-030-01"));
                refillReq.SelectSingleNode("pharmaRefillReq").AppendChild(msg.CloneNode(true));

                // pharmacy
                var rootPharmacy = m_oXmlInboundRequest.SelectSingleNode("root/PVD[./PVD-010/PVD-010-01='P1' or ./PVD-010/PVD-010-01='P2']");

                // physician
                var rootPhysician = m_oXmlInboundRequest.SelectSingleNode("root/PVD[./PVD-010/PVD-010-01='PC']");

                // supervisor physician (or supv pharmacy)
                var rootSupervisor = m_oXmlInboundRequest.SelectSingleNode("root/PVD[./PVD-010/PVD-010-01='SU']");

                // physician
                var provider = refillReq.CreateElement("provider");
                // rootPhysician is an XmlNode, so these calls go through the XmlNode overload,
                // which casts it to XmlElement. If there is no PVD segment qualified PC, the null
                // element makes the helper throw, and the catch below reports a system error.
                provider.SetAttribute("lastName", extractRequestNodeValueFromElement(rootPhysician, "PVD-050-01"));
                provider.SetAttribute("firstName", extractRequestNodeValueFromElement(rootPhysician, "PVD-050-02"));
                provider.SetAttribute("middleName", extractRequestNodeValueFromElement(rootPhysician, "PVD-050-03"));
                provider.SetAttribute("suffix", extractRequestNodeValueFromElement(rootPhysician, "PVD-050-04"));
                provider.SetAttribute("prefix", extractRequestNodeValueFromElement(rootPhysician, "PVD-050-05"));
                provider.SetAttribute("address", extractRequestNodeValueFromElement(rootPhysician, "PVD-080-01"));
                provider.SetAttribute("city", extractRequestNodeValueFromElement(rootPhysician, "PVD-080-02"));
                provider.SetAttribute("state", extractRequestNodeValueFromElement(rootPhysician, "PVD-080-03"));
                provider.SetAttribute("zip", extractRequestNodeValueFromElement(rootPhysician, "PVD-080-04"));
                // The second address line is copied only when PVD-080-05 reads exactly AD2;
                // otherwise no address2 attribute is written at all.
                if (extractRequestNodeValueFromElement(rootPhysician, "PVD-080-05") == "AD2")
                {
                    provider.SetAttribute("address2", extractRequestNodeValueFromElement(rootPhysician, "PVD-080-06"));
                }
                // phones and Email are appended empty and then filled by
                // CreateCommunicationSegment. The filled nodes are therefore already inside
                // provider, with phones ahead of Email.
                var phones = refillReq.CreateElement("phones");
                provider.AppendChild(phones);
                var email = refillReq.CreateElement("Email");
                provider.AppendChild(email);
                CreateCommunicationSegment(phones, email, (XmlElement)rootPhysician, "PVD-090-01", "PVD-090-02");
                // determine physician references
                string receiverId = extractRequestNodeValue("UIB-070-01");
                string referenceNumber = "";
                string referenceType = "";
                string typeCode = "";
                LocateSPI(receiverId, (XmlElement)rootPhysician, "PVD-020-01", "PVD-020-02", ref referenceNumber, ref referenceType, ref typeCode);

                provider.SetAttribute("referenceNumber", referenceNumber);
                provider.SetAttribute("referenceType", referenceType);
                provider.SetAttribute("referenceTypeCode", typeCode);
                // proxyClinicID always holds the raw receiver ID, even when LocateSPI fell back to
                // a different reference number.
                provider.SetAttribute("proxyClinicID", receiverId);

                // Each section is appended as a clone. Later reads of patient attributes use the
                // original element, which holds the same values as the appended copy.
                refillReq.SelectSingleNode("pharmaRefillReq").AppendChild(provider.CloneNode(true));

                // supervisor pharmacy or physician
                if (rootSupervisor != null)
                {
                    // The supervisor goes through CreatePhysicianSegment, so unlike the prescriber
                    // above it gets an identification child, with Email placed ahead of phones.
                    XmlElement supervisor = refillReq.CreateElement("supervisor");
                    CreatePhysicianSegment(supervisor, (XmlElement)rootSupervisor);
                    refillReq.SelectSingleNode("pharmaRefillReq").AppendChild(supervisor.CloneNode(true));
                }

                // pharmacy
                var pharmacy = refillReq.CreateElement("pharmacy");
                // recipientID comes from UIB-060-01 in the header, not from the pharmacy PVD
                // segment.
                pharmacy.SetAttribute("recipientID", extractRequestNodeValue("UIB-060-01"));
                pharmacy.SetAttribute("name", extractRequestNodeValueFromElement(rootPharmacy, "PVD-070-01"));
                pharmacy.SetAttribute("address", extractRequestNodeValueFromElement(rootPharmacy, "PVD-080-01"));
                pharmacy.SetAttribute("city", extractRequestNodeValueFromElement(rootPharmacy, "PVD-080-02"));
                pharmacy.SetAttribute("state", extractRequestNodeValueFromElement(rootPharmacy, "PVD-080-03"));
                pharmacy.SetAttribute("zip", extractRequestNodeValueFromElement(rootPharmacy, "PVD-080-04"));
                if (extractRequestNodeValueFromElement(rootPharmacy, "PVD-080-05") == "AD2")
                {
                    pharmacy.SetAttribute("address2", extractRequestNodeValueFromElement(rootPharmacy, "PVD-080-06"));
                }
                var pphones = refillReq.CreateElement("phones");
                pharmacy.AppendChild(pphones);
                var pemail = refillReq.CreateElement("Email");
                pharmacy.AppendChild(pemail);
                CreateCommunicationSegment(pphones, pemail, (XmlElement)rootPharmacy, "PVD-090-01", "PVD-090-02");
                refillReq.SelectSingleNode("pharmaRefillReq").AppendChild(pharmacy.CloneNode(true));

                // patient
                var patient = refillReq.CreateElement("patient");
                // Only DOB and zip pass through m_oFormat; the other fields are copied as read.
                // These are request-wide lookups, so they come from the first matching PTT field
                // in the document.
                patient.SetAttribute("DOB", m_oFormat.formatDateWithPunctuation(extractRequestNodeValue("PTT-020-01")));
                patient.SetAttribute("lastName", extractRequestNodeValue("PTT-030-01"));
                patient.SetAttribute("firstName", extractRequestNodeValue("PTT-030-02"));
                patient.SetAttribute("middle", extractRequestNodeValue("PTT-030-03"));
                patient.SetAttribute("suffix", extractRequestNodeValue("PTT-030-04"));
                patient.SetAttribute("prefix", extractRequestNodeValue("PTT-030-05"));
                patient.SetAttribute("gender", extractRequestNodeValue("PTT-040-01"));
                patient.SetAttribute("address", extractRequestNodeValue("PTT-060-01"));
                patient.SetAttribute("city", extractRequestNodeValue("PTT-060-02"));
                patient.SetAttribute("state", extractRequestNodeValue("PTT-060-03"));
                patient.SetAttribute("zip", m_oFormat.formatZipEldeNorhPunctuation(extractRequestNodeValue("PTT-060-04")));
                if (extractRequestNodeValue("PTT-060-05") == "AD2")
                {
                    patient.SetAttribute("address2", extractRequestNodeValue("PTT-060-06"));
                }
                // This phones container and the Email element below are filled from the root/PTT
                // segment. If that segment is missing, the null source throws inside
                // CreateCommunicationSegment.
                var president = refillReq.CreateElement("phones");
                patient.AppendChild(president);
                var pmail = refillReq.CreateElement("Email");
                patient.AppendChild(pmail);
                var patientSegment = m_oXmlInboundRequest.SelectSingleNode("root/PTT");
                CreateCommunicationSegment(president, pmail, (XmlElement)patientSegment, "PTT-070-01", "PTT-070-02");
                // Adds SSN and externalID attributes from the PTT-050 pairs. It writes only
                // attributes, so its position relative to the child appends does not change the
                // output.
                CreatePatientIdentificationAttribute(patient);
                refillReq.SelectSingleNode("pharmaRefillReq").AppendChild(patient.CloneNode(true));

                // medication
                XmlElement med = null;
                // Creates one med element per DRU segment. The Nth helpers pick the i-th matching
                // field across the whole request, so entry i matches segment i only when every DRU
                // carries each field at most once.
                int medNum = m_oXmlInboundRequest.SelectNodes("root/DRU").Count;
                for (int i = 0; i < medNum; i++)
                {
                    med = refillReq.CreateElement("med");

                    // A placeholder name in DRU-010-02, compared in lower case, is replaced by
                    // DRU-010-10, -11 and -12 joined together with no separator.
                    string name = extractRequestNthNodeValue("DRU-010-02", i);
                    if (name.ToLower() == "see long drug name")
                        name = extractRequestNthNodeValue("DRU-010-10", i) + extractRequestNthNodeValue("DRU-010-11", i) + extractRequestNthNodeValue("DRU-010-12", i);
                    med.SetAttribute("name", name);

                    // NDC is optional if ND indicates this value is a national drug code
                    if (extractRequestNthNodeValue("DRU-010-04", i) == "ND")
                    {
                        med.SetAttribute("ndc", extractRequestNthNodeValue("DRU-010-03", i));
                    }
                    else
                    {
                        med.SetAttribute("ndc", "");
                    }
                    med.SetAttribute("strength", extractRequestNthNodeValue("DRU-010-06", i));
                    med.SetAttribute("strengthUnits", extractRequestNthNodeValue("DRU-010-07", i));
                    med.SetAttribute("form", extractRequestNthNodeValue("DRU-010-05", i));
                    // medication fill instruction
                    if (extractRequestNthNodeValue("DRU-010-09", i) == "MG")
                    {
                        med.SetAttribute("gpi", extractRequestNthNodeValue("DRU-010-08", i));
                    }
                    else
                    {
                        med.SetAttribute("gpi", "");
                    }
                    // request qualification
                    string quantityQualifier = MapQuantityQualifier(extractRequestNthNodeValue("DRU-020-01", i));
                    med.SetAttribute("quantityQualifier", quantityQualifier);
                    med.SetAttribute("quantity", extractRequestNthNodeValue("DRU-020-02", i));
                    // sig joins DRU-030-02 and DRU-030-03 with no separator, so the second part
                    // runs on from the first exactly as sent.
                    med.SetAttribute("sig", extractRequestNthNodeValue("DRU-030-02", i) + extractRequestNthNodeValue("DRU-030-03", i));

                    // In this DRU-040 pair, the qualifier picks the label and the code decides
                    // formatting. Code 102 is an eight-character date and 804 a day count. Any
                    // other code leaves formattedValue empty, so only the label is written.
                    string qualifier = extractRequestNthNodeValue("DRU-040-01", i);
                    string value     = extractRequestNthNodeValue("DRU-040-02", i);
                    string code      = extractRequestNthNodeValue("DRU-040-03", i);
                    string formattedValue = "";
                    if (code == "102")
                    {
                        // An eight-character value is split into year (four characters), month
                        // (two) and day (two), then printed with the current culture's short date
                        // pattern. Non-digit or out-of-range parts throw and end in the outer
                        // catch. Values of any other length are kept unchanged.
                        if (value.Length == 8)
                        {
                            var dt  = new DateTime(Convert.ToInt32(value.Substring(0,4), 10), Convert.ToInt32(value.Substring(4,2), 10), Convert.ToInt32(value.Substring(6,2), 10));
                            formattedValue = dt.ToString("d");
                        }
                        else
                        {
                            formattedValue = value;
                        }
                    }
                    else if (code == "804")
                    {
                        // Example: code 804 with value 30 gives '30 Days'. With qualifier ZDS, the
                        // attribute then becomes 'Days Supply: 30 Days'.
                        formattedValue = value + " Days";
                    }
                    string description = "";
                    // A qualifier not listed here leaves description empty, so daysSupply is
                    // written as an empty string.
                    switch(qualifier)
                    {
                        case "85" :
                            description = "Written Date " + formattedValue;
                            break;
                        case "36" :
                            description = "Expiration Date " + formattedValue;
                            break;
                        case "07" :
                            description = "Start Date " + formattedValue;
                            break;
                        case "PE" :
                            description = "End Date " + formattedValue;
                            break;
                        case "LD" :
                            description = "Last Fill Date " + formattedValue;
                            break;
                        case "ZDS" :
                            description = "Days Supply: " + formattedValue;
                            break;
                    }
                    med.SetAttribute("daysSupply", description);

                    string sSubstitutionValue = extractRequestNthNodeValue("DRU-050-01", i);
                    // DAW is '1' only for substitution codes 1 and 7. Every other value, including
                    // an empty one, gives '0'.
                    med.SetAttribute("DAW", (sSubstitutionValue == "1") || (sSubstitutionValue == "7") ? "1" : "0");
                    med.SetAttribute("ICD9Code", extractRequestNthNodeValue("DRU-070-02", i));
                    med.SetAttribute("ICD9Code2", extractRequestNthNodeValue("DRU-070-04", i));

                    // DRU-060-01 decides numRefills. R and P parse DRU-060-02 as a short, BRIRIREN
                    // is stored as that text, and any other value counts as a new prescription
                    // with 0.
                    string requestType = extractRequestNthNodeValue("DRU-060-01", i);
                    switch (requestType)
                    {
                        case "R" :          // REFILL
                        case "P" :          // BRIRIREN coded here as refill since that's what currently occurs.
                            short refillsAllowed = 0;
                            try
                            {
                                // Empty, non-numeric or out-of-range text, such as 40000, which is
                                // above Int16.MaxValue, throws here. The exception is swallowed
                                // and refillsAllowed stays 0.
                                refillsAllowed = Convert.ToInt16(extractRequestNthNodeValue("DRU-060-02", i));
                            }
                            catch (Exception)
                            {}
                            med.SetAttribute("numRefills", refillsAllowed.ToString());
                            break;
                        case "BRIRIREN" :    
                            med.SetAttribute("numRefills", "BRIRIREN");
                            break;
                        default :       // New Rx
                            med.SetAttribute("numRefills", "0");
                            break;
                    }
                    // The comment attribute joins three DRU-090 parts with no separators.
                    med.SetAttribute("comment", extractRequestNthNodeValue("DRU-090-01", i) + extractRequestNthNodeValue("DRU-090-02", i) + extractRequestNthNodeValue("DRU-090-03", i));
  
                    refillReq.SelectSingleNode("pharmaRefillReq").AppendChild(med.CloneNode(true));
                }

                // The XML is saved before any lookup, so it stays on the record even when the
                // provider lookup fails and the method returns false.
                m_erxInbound.MessageXML = refillReq.OuterXml;

                // map provider to directory information
                Guid providerUid = getPhysicianDirectoryInfo(receiverId, referenceNumber, typeCode);
                // The provider lookup uses the receiver ID, reference number and type code from
                // LocateSPI. If it returns Guid.Empty, no pharmacy is mapped, no message is
                // created and control falls through to return false.
                if (!providerUid.Equals(Guid.Empty))
                {
                    // For the pharmacy lookup that follows, the D3 predicate selects the
                    // PVD-020-01 number whose sibling qualifier is D3, and the second call returns
                    // that qualifier. getPharmacyFromNCPDPID therefore receives 'D3' when such a
                    // pair exists. When no such pair exists it receives an empty type, which it
                    // rejects with Guid.Empty.
                    m_erxInbound.ProviderUid = providerUid;

                    // map pharmacy to directory information
                    m_erxInbound.MasterPharmacyUid = getPharmacyFromNCPDPID(extractRequestNodeValueFromElement(rootPharmacy, "PVD-020-01[../PVD-020-02 = 'D3']"), extractRequestNodeValueFromElement(rootPharmacy, "PVD-020-02[../PVD-020-02 = 'D3']"));
                    // With no directory match, addMissingPharmacy creates or reactivates a master
                    // pharmacy from the PVD fields and returns its GUID.
                    if (m_erxInbound.MasterPharmacyUid.Equals(Guid.Empty))
                        m_erxInbound.MasterPharmacyUid = addMissingPharmacy((XmlElement)rootPharmacy);

                    // initialize pharmacy objects
                    m_erxInbound.MasterPharmacy.CreateListPharmacy(m_erxInbound.Context);

                    // Cre4ate refill request message.
                    string sPatientName =
                        patient.GetAttribute("prefix") + " " +
                        patient.GetAttribute("lastName") + ", " +
                        patient.GetAttribute("firstName") + " " +
                        patient.GetAttribute("middle");
                    // Example: an empty prefix, last name LAST, first name FIRST and an empty
                    // middle name give ' LAST, FIRST ', which trims to 'LAST, FIRST'; a suffix JR
                    // then gives 'LAST, FIRST, JR'. Trim removes only the outer spaces.
                    sPatientName = sPatientName.Trim();
                    if (!string.IsNullOrEmpty(patient.GetAttribute("suffix")))
                    {
                        sPatientName += ", " + patient.GetAttribute("suffix");
                    }
                    // This step is reached only after both the provider and the pharmacy have
                    // GUIDs on m_erxInbound.
                    m_erxInbound.CreateRefillRequestMessage(sPatientName);

                    return true;
                }
            }
            catch (System.Exception e)
            {
                // Any exception, including date parse failures and missing segments, becomes a
                // system error carrying the full exception text. RejectChanges discards objects
                // created or changed in objectContext during this attempt, such as a pharmacy
                // added by addMissingPharmacy.
                m_sErrorMessage = e.ToString();
                m_ErrorType = ProcessingErrorType.SystemError;
                if (objectContext.HasChanges)
                {
                    objectContext.RejectChanges();
                }
            }
            return false;
        }
        #endregion

        #region Medication History Response
        /// <summary>
        /// Builds &lt;pharmaRXHResponse&gt; from a medication history response, fills in directory
        /// IDs, saves the XML and passes it to CreatlanleRiationHistoryResponse. Errors are handled
        /// as in refReq.
        /// </summary>
        public bool medicationHistoryResponse()
        {
            try
            {
                // Medication History Response
                var medicationHistoryResponse = new XmlDocument();
                medicationHistoryResponse.LoadXml("<pharmaRXHResponse></pharmaRXHResponse>");

                // Master pharmacy and pharmacy process flags
                Guid nullGuid = Guid.Empty;
                // Guid.Empty as text, written as a placeholder ProviderUid or MasterPharmacyUid on
                // identification elements. CreatePVDIdentification later overwrites it on elements
                // whose text is not UNKNOWN.
                string strPvdIdentificationFlag = nullGuid.ToString();

                // response header
                string responseCode          = extractRequestNodeValue("RES-010-01");
                string responseCodeQualifier = extractRequestNodeValue("RES-020-01");
                string responseText          = extractRequestNodeValue("RES-040-01");

                medicationHistoryResponse.DocumentElement.SetAttribute("responseCode", responseCode);
                medicationHistoryResponse.DocumentElement.SetAttribute("responseCodeQualifier", responseCodeQualifier);
                // When the qualifier is AQ and RES-040-01 is empty, a fixed note is stored so
                // responseNote is not blank. CreatlanleRiationHistoryResponse later checks AQ to
                // queue a follow-up request.
                if (medicationHistoryResponse.DocumentElement.GetAttribute("responseCodeQualifier").Equals("AQ") &&
                    string.IsNullOrEmpty(responseText))
                {
                    responseText = "MORE HISTORY AVAILABLE";
                }
                medicationHistoryResponse.DocumentElement.SetAttribute("responseNote",         responseText);

                // msg
                var msg = medicationHistoryResponse.CreateElement("msg");
                msg.SetAttribute("uid",    extractRequestNodeValue("UIB-030-01"));
                msg.SetAttribute("msgRef", extractRequestNodeValue("UIH-020-01"));
                msg.SetAttribute("dlgRef", extractRequestNodeValue("UIH-030-01"));
                medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse").AppendChild(msg.CloneNode(true));

                // physician
                var provider          = medicationHistoryResponse.CreateElement("provider");
                var rootPhysician     = m_oXmlInboundRequest.SelectSingleNode("root/PVD[./PVD-010/PVD-010-01='PC']");
                // If there is no PVD segment qualified PC, the cast yields null and
                // CreatePhysicianSegment throws; the catch records this as a system error.
                CreatePhysicianSegment(provider, (XmlElement)rootPhysician);
                // determine physician references
                string receiverId      = extractRequestNodeValue("UIB-070-01");
                string referenceNumber = "";
                string referenceType   = "";
                string typeCode        = "";
                LocateSPI(receiverId, (XmlElement)rootPhysician, "PVD-020-01", "PVD-020-02", ref referenceNumber, ref referenceType, ref typeCode);
                // Unlike refReq, the receiver ID is replaced by the reference LocateSPI chose.
                // proxyClinicID and the directory lookup therefore both use the fallback number
                // when no SPI matched.
                if (!receiverId.Equals(referenceNumber))
                {
                    receiverId = referenceNumber;
                }
                provider.SetAttribute("referenceNumber", referenceNumber);
                provider.SetAttribute("referenceType",   referenceType);
                provider.SetAttribute("referenceTypeCode", typeCode);
                provider.SetAttribute("proxyClinicID", receiverId);

                // Ensures the provider has an SPI element under identification. If
                // CreatePhysicianSegment produced none, an empty one is added through the
                // three-argument CreateIdentificationSegment and selected again, then tagged with
                // the placeholder ProviderUid.
                var providerIdentification = (XmlElement) provider.SelectSingleNode("identification/SPI");
                if (providerIdentification == null)
                {
                    providerIdentification = (XmlElement) provider.SelectSingleNode("identification");
                    CreateIdentificationSegment(providerIdentification, "SPI", "");
                    providerIdentification = (XmlElement) provider.SelectSingleNode("identification/SPI");
                }
                providerIdentification.SetAttribute("ProviderUid", strPvdIdentificationFlag);
                medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse").AppendChild(provider.CloneNode(true));

                // patient
                var patient           = medicationHistoryResponse.CreateElement("patient");
                var patientSegment    = m_oXmlInboundRequest.SelectSingleNode("root/PTT");
                CreateMedHXPatientSegment(patient, (XmlElement)patientSegment);
                medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse").AppendChild(patient.CloneNode(true));

                // benefitsCoordination
                var benefitsCoordination    = medicationHistoryResponse.CreateElement("benefitsCoordination");
                // Creates one payor element per COO segment. The index i selects both the segment
                // and, in CreatePayorSegment, the i-th occurrence of each COO field across the
                // request.
                int benefitsCoordinationNum = m_oXmlInboundRequest.SelectNodes("root/COO").Count;
                for (int i = 0; i < benefitsCoordinationNum; i++)
                {
                    var coordinationSegment    = (XmlElement) m_oXmlInboundRequest.SelectNodes("root/COO")[i];
                    var payor                = medicationHistoryResponse.CreateElement("payor");
                    CreatePayorSegment(payor, coordinationSegment, i);

                    // sub segments 
                    int coordinationDatesNum   = coordinationSegment.SelectNodes("COO-090").Count;
                    // The loop count is the number of COO-090 pairs inside this COO segment, while
                    // the pairs themselves are read with the request-wide helper at index j.
                    for (int j = 0; j < coordinationDatesNum; j++ )
                    {
                        string qualifier      = extractRequestNthNodeValue("COO-090-01", j);
                        string dateTimeString  = extractRequestNthNodeValue("COO-090-02", j);
                        string code           = extractRequestNthNodeValue("COO-090-03", j);
                        string name           = "";
                        // Qualifier 07 maps to requestDateFrom and 36 to requestDateTo; other
                        // qualifiers are skipped. A code-102 value of eight characters is
                        // reformatted as a short date; any other value is kept as sent.
                        if (qualifier.Equals("07"))
                        {
                            name = "requestDateFrom";
                        }
                        else if (qualifier.Equals("36"))
                        {
                            name = "requestDateTo";
                        }

                        if (!string.IsNullOrEmpty(name))
                        {
                            string sdateTime = dateTimeString;
                            if (code.Equals("102"))
                            {
                                if (dateTimeString.Length == 8)
                                {
                                    var dt   = new DateTime(Convert.ToInt32(dateTimeString.Substring(0,4), 10), Convert.ToInt32(dateTimeString.Substring(4,2),    10), Convert.ToInt32(dateTimeString.Substring(6,2), 10));
                                    sdateTime = dt.ToString("d");
                                }
                            }
                            payor.SetAttribute(name, sdateTime);
                        }
                        
                    }
                    // patientConsent and patientIdentifier take the i-th occurrence of their
                    // fields across the whole request.
                    payor.SetAttribute("patientConsent", extractRequestNthNodeValue("COO-130-01", i));
                    payor.SetAttribute("patientIdentifier", extractRequestNthNodeValue("COO-140-01", i));
                    benefitsCoordination.AppendChild(payor.CloneNode(true));
                }
                medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse").AppendChild(benefitsCoordination.CloneNode(true));

                // medications
                var medicationDispensed        = medicationHistoryResponse.CreateElement("medicationDispensed");
                // Each DRU is expected to be followed by two sibling segments: the dispensing
                // pharmacy, then the prescriber. CreatePVDSegment turns each into a pharmacy or
                // provider child according to its qualifier. A missing sibling ends in the catch.
                XmlNodeList medicationSegments = m_oXmlInboundRequest.SelectNodes("root/DRU");
                int medicationTotalNum         = medicationSegments.Count;
                for (int i = 0; i < medicationTotalNum; i++)
                {
                  var med            = medicationHistoryResponse.CreateElement("med");
                  // dispenses
                  var dispenseSegment =  (XmlElement) medicationSegments[i];
                  CreateDRUSeqment(med, dispenseSegment);

                  // pharmacy
                  var pharmacySegment = (XmlElement) dispenseSegment.NextSibling;
                  CreatePVDSegment(med, pharmacySegment);

                  // physician medication written by
                  var pVDSegment = (XmlElement) pharmacySegment.NextSibling;
                  CreatePVDSegment(med, pVDSegment);

                  // A pharmacy child that already has an NCPDPID element receives the placeholder
                  // MasterPharmacyUid. Otherwise a D3 identification entry is added first.
                  var targetPharmacy = (XmlElement) med.SelectSingleNode("pharmacy");
                  if (targetPharmacy != null)
                  {
                        providerIdentification = (XmlElement) targetPharmacy.SelectSingleNode("identification/NCPDPID");
                        if (providerIdentification == null)
                        {
                            providerIdentification = (XmlElement) targetPharmacy.SelectSingleNode("identification");
                            CreateIdentificationSegment(providerIdentification, "D3", "");
                        }
                        providerIdentification.SetAttribute("MasterPharmacyUid", strPvdIdentificationFlag);
                  }

                  // Applies the same placeholder SPI step as the top-level provider, here to the
                  // prescriber attached to this medication.
                  var presidentProvider = (XmlElement) med.SelectSingleNode("provider");
                  if (presidentProvider != null)
                  {
                        providerIdentification = (XmlElement) presidentProvider.SelectSingleNode("identification/SPI");
                        if (providerIdentification == null)
                        {
                            providerIdentification = (XmlElement) presidentProvider.SelectSingleNode("identification");
                            CreateIdentificationSegment(providerIdentification, "SPI", "");
                            providerIdentification = (XmlElement) presidentProvider.SelectSingleNode("identification/SPI");
                        }
                        providerIdentification.SetAttribute("ProviderUid", strPvdIdentificationFlag);
                  }

                  medicationDispensed.AppendChild(med.CloneNode(true));
                }
                // After this append the document is complete. The next call writes resolved
                // pharmacy and provider GUIDs into it, and only then is it saved as MessageXML, so
                // the stored XML carries the resolved values rather than the placeholders.
                medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse").AppendChild(medicationDispensed.CloneNode(true));

                // read out identification information from the response
                CreatePVDIdentification(medicationHistoryResponse);
                
                // save response XML
                MessageXML = medicationHistoryResponse.OuterXml;

                // map physician to directory information
                Guid providerUid = getPhysicianDirectoryInfo(receiverId, referenceNumber, typeCode);
                // If the directory lookup finds no provider but the matching outbound request
                // exists, the outbound's ProviderUid is used, and m_sErrorMessage and m_ErrorType
                // are cleared before continuing.
                cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound eRxMedHXOutbound = LocateeRxMedicationHistoryOutbound();
                if (providerUid.Equals(Guid.Empty) && eRxMedHXOutbound != null)
                {
                    providerUid = eRxMedHXOutbound.ProviderUid;
                    m_sErrorMessage = string.Empty;
                    m_ErrorType = ProcessingErrorType.None;
                }                
                if (!providerUid.Equals(Guid.Empty))
                {
                    // ProviderUid writes through to m_erxInbound only; with no inbound record the
                    // value is not stored anywhere.
                    ProviderUid = providerUid;

                    // Create medication response.
                    string sPatientName =
                        patient.GetAttribute("prefix") + " " +
                        patient.GetAttribute("lastName") + ", " +
                        patient.GetAttribute("firstName") + " " +
                        patient.GetAttribute("middle");
                    sPatientName = sPatientName.Trim();
                    if (!string.IsNullOrEmpty(patient.GetAttribute("suffix")))
                    {
                        sPatientName += ", " + patient.GetAttribute("suffix");
                    }

                    // The history step's result is returned directly, so true means a matching
                    // outbound request with a patient was found.
                    return CreatlanleRiationHistoryResponse(sPatientName);
                }
                else
                {
                    // This path sets the message text but leaves m_ErrorType as it was.
                    m_sErrorMessage = string.Format("Unable to find request provider. Receiver ID:{0}, reference number:{1}, reference type code:{2}", receiverId, referenceNumber, typeCode);
                }
            }
            catch (System.Exception e)
            {
                m_sErrorMessage = e.ToString();
                m_ErrorType = ProcessingErrorType.SystemError;
                if (objectContext.HasChanges)
                {
                    objectContext.RejectChanges();
                }
            }
            return false;
        }
        #endregion

        #region Cancel RX Response
        /// <summary>
        /// Answers a cancel request. It records the response code, its mapped name and the note,
        /// then copies provider, pharmacy, patient and the first med from the stored XML of the
        /// outbound request found by LocateeRxOutbound. The outbound pharmacy ID must equal
        /// UIB-060-01, and the provider must be tied to UIB-070-01. The XML is then saved on
        /// m_erxInbound and the provider and pharmacy GUIDs are mapped. A failed check sets a
        /// system error and returns false.
        /// </summary>
        public bool cancelResponse()
        {
            try
            {
                // Refill request to physician
                var cancelRxResponse = new XmlDocument();
                cancelRxResponse.LoadXml("<cancelRxResponse></cancelRxResponse>");

                // Load the information about the response
                string responseCode = extractRequestNodeValue("RES-010-01");
                string responseCodeName= "";
                // MapRXResponse fills responseCodeName from the RES-010-01 code.
                MapRXResponse(responseCode, ref responseCodeName);

                cancelRxResponse.DocumentElement.SetAttribute("responseCode", responseCode);
                cancelRxResponse.DocumentElement.SetAttribute("responseCodeName", responseCodeName);
                cancelRxResponse.DocumentElement.SetAttribute("responseNote", extractRequestNodeValue("RES-040-01"));

                var msg = cancelRxResponse.CreateElement("msg");
                msg.SetAttribute("uid",       extractRequestNodeValue("UIB-030-01"));
                msg.SetAttribute("relatesToMessageID", extractRequestNodeValue("UIB-030-02"));
                msg.SetAttribute("msgRef",    extractRequestNodeValue("UIH-020-01"));
                msg.SetAttribute("dlgRef",    extractRequestNodeValue("UIH-030-01"));
                cancelRxResponse.SelectSingleNode("cancelRxResponse").AppendChild(msg.CloneNode(true));

                // Get out bound cancel RX to retrieve inbound information
                var eRxOutbound = LocateeRxOutbound();

                // Without the outbound request there is no provider, pharmacy or patient to copy,
                // so processing stops here with a system error.
                if (eRxOutbound == null)
                {
                    m_sErrorMessage = "Unable to locate the original cancel presciption request.";
                    m_ErrorType = ProcessingErrorType.SystemError;
                    return false;
                }

                var requestDoc = new XmlDocument();
                requestDoc.LoadXml(eRxOutbound.MessageXML);
                // Selecting the document element by its own name returns the root of the stored
                // request, whatever that root is called.
                var requestRoot = requestDoc.SelectSingleNode(requestDoc.DocumentElement.Name) as XmlElement;

                // Despite the inline labels, receiverId is later compared with the pharmacy ID,
                // and senderId is used as the provider reference and lookup key.
                var receiverId       = extractRequestNodeValue("UIB-060-01");             // provider
                var receiverQualifier= extractRequestNodeValue("UIB-060-02");           
                var senderId         = extractRequestNodeValue("UIB-070-01");             // pharmacy
                var senderQualifier  = extractRequestNodeValue("UIB-070-02");            

                // provider
                XmlNode reqProvider = requestRoot.SelectSingleNode("provider");
                // ImportNode deep-copies the outbound provider into this document. The attributes
                // set on provider below change only this copy, not the stored outbound request.
                var provider      = cancelRxResponse.ImportNode(reqProvider, true) as XmlElement;
                cancelRxResponse.SelectSingleNode("cancelRxResponse").AppendChild(provider);

                var referenceNumber      = senderId;
                var referenceType        = ((XmlElement)reqProvider).GetAttribute("referenceType");
                var referenceQualifier   = ((XmlElement)reqProvider).GetAttribute("referenceTypeCode");

                // Provider elements without referenceTypeCode are accepted only when their SPI
                // attribute equals senderId. The three reference attributes are then rebuilt from
                // senderId and the SPI mapping. When referenceTypeCode is present, the copied
                // attributes are kept as they are.
                if (string.IsNullOrEmpty(referenceQualifier)) // Compatible with STG
                {
                    Guid targetTypeUid = Guid.Empty;
                    referenceQualifier = "";
                    referenceType      = "";

                    if (((XmlElement)reqProvider).GetAttribute("SPI").Equals(senderId))
                    {
                        referenceQualifier = "SPI";
                    }

                    if (string.IsNullOrEmpty(referenceQualifier))
                    {
                        m_sErrorMessage  = "Unable to locate SPI in the original cancel presciption request.";
                        m_ErrorType      = ProcessingErrorType.SystemError;
                        return false;
                    }

                    MapReferenceType(referenceQualifier, ref referenceType, ref targetTypeUid);
                    provider.SetAttribute("referenceNumber", referenceNumber);
                    provider.SetAttribute("referenceType", referenceType);
                    provider.SetAttribute("referenceTypeCode", referenceQualifier);
                  }
                  // proxyClinicID is overwritten with senderId in both branches.
                  provider.SetAttribute("proxyClinicID", senderId);

                  // pharmacy
                  var reqPharmacy = requestRoot.SelectSingleNode("pharmacy");
                  cancelRxResponse.SelectSingleNode("cancelRxResponse").AppendChild(cancelRxResponse.ImportNode(reqPharmacy, true));

                  var externalPharmacyId = ((XmlElement)reqPharmacy).GetAttribute("pharmacyID");
                  var externalPharmacyType = "D3";

                  // The pharmacy counts as identified only when the stored pharmacyID equals
                  // UIB-060-01; the D3 lookup below uses that ID.
                  if (!externalPharmacyId.Equals(receiverId))
                  {
                      m_sErrorMessage  = "Not enough information to create missing master pharmacy.";
                      m_ErrorType      = ProcessingErrorType.SystemError;
                      return false;
                  }

                  // Patient
                  var reqPatient = requestRoot.SelectSingleNode("patient") as XmlElement;
                  cancelRxResponse.SelectSingleNode("cancelRxResponse").AppendChild(cancelRxResponse.ImportNode(reqPatient, true));

                  // Med
                  var reqMed = requestRoot.SelectSingleNode("med") as XmlElement;
                  // Only the first med element of the outbound request is copied.
                  cancelRxResponse.SelectSingleNode("cancelRxResponse").AppendChild(cancelRxResponse.ImportNode(reqMed, true));

                  // Save the cancel Rx response
                  m_erxInbound.MessageXML = cancelRxResponse.OuterXml;

                  // map physician to directory information
                  Guid providerUid = getPhysicianDirectoryInfo(senderId, referenceNumber, referenceQualifier);
                  // The provider lookup passes senderId both as the receiver and as the reference
                  // number. If it fails, no pharmacy mapping happens and the method returns false.
                  if (!providerUid.Equals(Guid.Empty))
                  {
                      m_erxInbound.ProviderUid = providerUid;

                      // map pharmacy to directory information
                      m_erxInbound.MasterPharmacyUid = getPharmacyFromNCPDPID(externalPharmacyId, externalPharmacyType);

                      // initialize pharmacy objects
                      m_erxInbound.MasterPharmacy.CreateListPharmacy(m_erxInbound.Context);

                      // Create cancel RX response.
                      string sPatientName =
                          reqPatient.GetAttribute("prefix") + " " +
                          reqPatient.GetAttribute("lastName") + ", " +
                          reqPatient.GetAttribute("firstName") + " " +
                          reqPatient.GetAttribute("middle");
                      sPatientName = sPatientName.Trim();
                      if (!string.IsNullOrEmpty(reqPatient.GetAttribute("suffix")))
                      {
                          sPatientName += ", " + reqPatient.GetAttribute("suffix");
                      }

                      return CreateCancelRXResponse(sPatientName);
                  }
              }
              catch (System.Exception e)
              {
                  // Same handling as in refReq: the exception text becomes a system error and
                  // pending context changes are rejected.
                  m_sErrorMessage = e.ToString();
                  m_ErrorType = ProcessingErrorType.SystemError;
                  if (objectContext.HasChanges)
                  {
                      objectContext.RejectChanges();
                  }
              }

            return false;
        }
      #endregion

      #region Pharmacy Update
      /// <summary>
      /// Applies a pharmacy directory update. Each PVD segment whose PVD-010-01 is P1 goes to
      /// addPharamacy with a formatted zip and phone, the padded NCPDPID and its action code: 03
      /// deactivates, any other code creates or updates. The loop runs inside an
      /// ObjectContextUnloadType scope for MasterPharmacy and ListPharmacy. Exceptions are not
      /// caught here.
      /// </summary>
      public bool pharmacyUpdate()
      {
            bool result = true;
            int totalNum = m_oXmlInboundRequest.SelectNodes("root/PVD").Count;

            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(MasterPharmacy), typeof(ListPharmacy) }))
            {

                for (int i = 0; i < totalNum; i++)
                {
                    // i counts PVD segments, while the Nth helpers count matching fields across
                    // the request. For the D3 predicate the index counts only D3-qualified
                    // numbers, so values line up only when every P1 segment carries each field
                    // once.
                    string request = extractRequestNthNodeValue("PVD-010-01", i);
                    if (request == "P1")
                    {
                        Guid masterPharmacyUid = addPharamacy(
                            extractRequestNthNodeValue("PVD-070-01", i),    // name
                            extractRequestNthNodeValue("PVD-080-01", i),    // address
                            extractRequestNthNodeValue("PVD-080-02", i),    // city
                            extractRequestNthNodeValue("PVD-080-03", i),    // state
                            m_oFormat.formatZipEldeNorhPunctuation(extractRequestNthNodeValue("PVD-080-04", i)),    // zip
                            m_oFormat.formatPhoneWithPunctuation(extractRequestNthNodeValue("PVD-090-01", i)),    // phone
                            formatNCPDPID(extractRequestNthNodeValue("PVD-020-01[../PVD-020-02 = 'D3']", i)),    // NDCPDID
                            extractRequestNthNodeValue("PVD-110-01", i));   // action code
                    }
                }
            }

            return result;
      }
        #endregion

        #region Pharmacy List Request
        public int pharmacyList()
        {
            int result = 0;
            return result;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Reads the previously imported master pharmacy reference from database.
        /// </summary>
        /// <param name="sReferenceType">Reference type that the numberic source reference is matched as.</param>
        /// <param name="sReferenceNumber">Reference number in numberic format to match.</param>
        /// <returns>MasterPharmacyUid if matched, nullGuid if no exact match is found.</returns>
        protected Guid getPharmacyFromNCPDPID(string sReferenceNumber, string sReferenceType)
        {
            Guid        masterPharmacyUid = Guid.Empty;

            // Only D3 references are looked up. The number is zero-padded to seven characters and
            // matched together with the inbound record's clearinghouse; when several rows match,
            // the first one returned is used.
            if (sReferenceType == "D3")
            {
                // Find pharmacy by pharmacy reference id in the directory tables. 
                using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(MasterPharmacy), typeof(ListPharmacy) }))
                {
                    MasterPharmacyFactory         masterPharmacyFactory   = new MasterPharmacyFactory(objectContext);
                    IEntityObjectList<MasterPharmacy> lstPharmacy           = masterPharmacyFactory.Find("PharmacyID = {0} AND PharmacyClearinghouseUid = {1}", formatNCPDPID(sReferenceNumber), m_erxInbound.PharmacyClearinghouseUid);
                    if (lstPharmacy.Count > 0)
                    {
                        masterPharmacyUid       = lstPharmacy[0].MasterPharmacyUid;
                    }
                }
            }
            else
            {
                // Any other type, including an empty one when no D3 pair was present, records a
                // system error. The method still returns Guid.Empty, so the caller can fall back
                // to creating the pharmacy.
                m_sErrorMessage = "unsupported reference type for pharmacy: " + sReferenceType;
                m_ErrorType     = ProcessingErrorType.SystemError;
            }

            return masterPharmacyUid;
        }

        /// <summary>
        /// Creates, updates or deactivates a master pharmacy for the inbound record's clearinghouse
        /// and returns its GUID. Action 03 deactivates an existing match and detaches its list
        /// pharmacies, returning Guid.Empty when there is no match. Any other action looks up by ID
        /// and clearinghouse, then by ID alone, and otherwise creates a row with a GUID derived
        /// from the ID. It then overwrites name, address and work phone and adds the phone's area
        /// code to the clearinghouse. m_ErrorType is reset to None before returning.
        /// </summary>
        protected Guid addPharamacy(string sName, string sAddr, string sCity, string sState, string sZip, string sPhone, string sNCPDPID, string sActionCode)
        {
            Guid result = Guid.Empty;
            MasterPharmacyFactory factory = new MasterPharmacyFactory(objectContext);

            if (sActionCode == "03")     // delete
            {
                // find existing pharmacy in directory
                MasterPharmacy pharmacy = factory.FindFirst("PharmacyID = {0} AND PharmacyClearinghouseUid = {1}", sNCPDPID, m_erxInbound.PharmacyClearinghouseUid);
                if (pharmacy != null)
                {
                    result   = pharmacy.MasterPharmacyUid;
                    if (!pharmacy.Inactive)
                    {
                        pharmacy.Inactive = true;
                    }
                    // remove pharmacy address and phone - if this pharmacy had previously been resolved
                    using (new ObjectContextUnloadType(factory.Context, new Type[] { typeof(ListPharmacy) }))
                    {
                        DynamicQualifier dynQualifier = new DynamicQualifier();
                        // ListPharmacy rows linked to this pharmacy have their MasterPharmacyUid
                        // set to null, so they no longer point at the deactivated entry.
                        dynQualifier.AppendCondition("MasterPharmacyUid",   DynamicQualifier.ComparisonType.Equal, pharmacy.MasterPharmacyUid);

                        ListPharmacyFactory listPharmacyFactory     = new ListPharmacyFactory(factory.Context);
                        FetchSpecification fetchSpc                 = new FetchSpecification(listPharmacyFactory.EntityMap);
                        fetchSpc.Qualifier                          = dynQualifier.Qualifer;
                    
                        IEntityObjectList<ListPharmacy> listPharmacys = listPharmacyFactory.Find(fetchSpc);
                        foreach (var lst in listPharmacys)
                        {
                            lst.SetProperty("MasterPharmacyUid", null);
                        }
                    }
                }
            }
            else
            {
                MasterPharmacy pharmacy = factory.FindFirst("PharmacyID = {0} AND PharmacyClearinghouseUid = {1}", sNCPDPID, m_erxInbound.PharmacyClearinghouseUid);
                if (pharmacy == null)
                {
                    // find by NCPDPID
                    pharmacy = factory.FindFirst("PharmacyID = {0}", sNCPDPID);
                    if (pharmacy == null)
                    {
                        // Example: a seven-character NCPDPID keeps the first 29 of the template's
                        // 36 characters and appends the ID, so the last group becomes five zeros
                        // followed by the ID. An ID with non-hex characters, or one longer than
                        // the final twelve-character group, makes construction throw.
                        result   = new Guid(STR_MEDAVANT_PHARMACY_GUID_BASE.Substring(0, STR_MEDAVANT_PHARMACY_GUID_BASE.Length - sNCPDPID.Length) + sNCPDPID);
                        pharmacy = factory.CreateObject(result);
                        pharmacy.PharmacyID                     = sNCPDPID;
                    }
                    else
                    {
                        result   = pharmacy.MasterPharmacyUid;
                    }
                    // Covers both a newly created row and one found by ID alone under another
                    // clearinghouse; either way the pharmacy is attached to the inbound record's
                    // clearinghouse.
                    pharmacy.PharmacyClearinghouseUid           = m_erxInbound.PharmacyClearinghouseUid;
                }
                else
                {
                    result   = pharmacy.MasterPharmacyUid;
                }
                // Every create or update marks the row system-created and active, so a pharmacy
                // deactivated by an earlier 03 is revived by a later update.
                pharmacy.Name                               = sName;
                pharmacy.UserDefined                        = 0;                // 0 = System Created, 1 = User Created
                pharmacy.Inactive                           = false;

                pharmacy.Address.Address1                   = sAddr;
                pharmacy.Address.City                       = sCity;
                pharmacy.Address.State                      = sState;
                pharmacy.Address.Zip                        = sZip;
                pharmacy.Phone1.PhoneNumber                 = sPhone;
                // phone type
                var phoneTypeFactory = new ListPhoneTypeFactory(objectContext);
                var phoneType        = phoneTypeFactory.FindObject(SystemGuid.PhoneType_Work);
                if (phoneType != null)
                {
                    pharmacy.Phone1.PhoneType   = phoneType.Name;
                }
                pharmacy.Phone1.PhoneTypeUid    = SystemGuid.PhoneType_Work;

                //append area codes to clearinghouse
                if (!string.IsNullOrEmpty(sPhone))
                {
                    // A leading '(' is skipped and the next three characters are taken, so '(NNN)
                    // ...' and 'NNN...' both give NNN. A phone shorter than the offset plus three
                    // throws. Contains is a plain substring test on the comma list, and the code
                    // is appended with a comma only when it is not found.
                    int offset = 0;
                    if (sPhone.StartsWith("("))
                        offset += 1;
                    string sNewAreaCode = sPhone.Substring(offset, 3);
                    if (!string.IsNullOrEmpty(sNewAreaCode))
                    {
                        string sCurrentAreaCodes = m_erxInbound.PharmacyClearinghouse.AreaCodes;
                        if (!sCurrentAreaCodes.Contains(sNewAreaCode))
                        {
                            if (!string.IsNullOrEmpty(sCurrentAreaCodes))
                                sCurrentAreaCodes += ",";
                            sCurrentAreaCodes += sNewAreaCode;
                            m_erxInbound.PharmacyClearinghouse.AreaCodes = sCurrentAreaCodes;
                        }
                    }
                }
            }

            m_ErrorType = ProcessingErrorType.None;
            return result;
        }

        /// <summary>
        /// Creates or updates a master pharmacy from one PVD element using action 01, so
        /// addPharamacy takes its create-or-update branch. Fields are formatted the same way as in
        /// pharmacyUpdate.
        /// </summary>
        protected Guid addMissingPharmacy(XmlElement oXmlPharma)
        {
            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(MasterPharmacy), typeof(ListPharmacy) }))
            {
              return addPharamacy(extractRequestNodeValueFromElement(oXmlPharma, "PVD-070-01"),        // name
                extractRequestNodeValueFromElement(oXmlPharma, "PVD-080-01"),    // address
                extractRequestNodeValueFromElement(oXmlPharma, "PVD-080-02"),    // city
                extractRequestNodeValueFromElement(oXmlPharma, "PVD-080-03"),    // state
                m_oFormat.formatZipEldeNorhPunctuation(extractRequestNodeValueFromElement(oXmlPharma, "PVD-080-04")),    // zip
                m_oFormat.formatPhoneWithPunctuation(extractRequestNodeValueFromElement(oXmlPharma, "PVD-090-01")),    // phone
                formatNCPDPID(extractRequestNodeValueFromElement(oXmlPharma, "PVD-020-01[../PVD-020-02 = 'D3']")),    // NDCPDID
                "01");      // action code
            }
        }


        /// <summary>
        /// Builds a path under root from the field name. The text before the first hyphen is the
        /// segment, and the text before the hyphen found from index 4 is the composite. Example:
        /// 'UIH-010-04' gives 'root/UIH/UIH-010/UIH-010-04'. Returns the first match's inner text,
        /// or an empty string. The name needs a three-character segment prefix and two hyphens,
        /// otherwise Substring throws.
        /// </summary>
        protected string extractRequestNodeValue(string sNodeName)
        {
            string sParentNodeName = sNodeName.Substring(0, sNodeName.IndexOf("-"));
            string sXPathNodeName = sNodeName.Substring(0, sNodeName.IndexOf("-", 4));
            string sXPath = "root/" + sParentNodeName + "/" + sXPathNodeName + "/" + sNodeName;
            string sNodeValue = "";

            if (m_oXmlInboundRequest.SelectSingleNode(sXPath) != null)
            {
                sNodeValue = m_oXmlInboundRequest.SelectSingleNode(sXPath).InnerText;
            }

            return sNodeValue;
        }


        /// <summary>
        /// Uses the same path as extractRequestNodeValue but returns the iNode-th match in document
        /// order across the whole request. XmlNodeList returns null past the end, so an index
        /// beyond the matches gives an empty string.
        /// </summary>
        protected string extractRequestNthNodeValue(string sNodeName, int iNode)
        {
            string sParentNodeName = sNodeName.Substring(0, sNodeName.IndexOf("-"));
            string sXPathNodeName = sNodeName.Substring(0, sNodeName.IndexOf("-", 4));
            string sXPath = "root/" + sParentNodeName + "/" + sXPathNodeName + "/" + sNodeName;
            string sNodeValue = "";

            if (m_oXmlInboundRequest.SelectNodes(sXPath)[iNode] != null)
            {
                sNodeValue = m_oXmlInboundRequest.SelectNodes(sXPath)[iNode].InnerText;
            }

            return sNodeValue;
        }

        /// <summary>
        /// Builds a path relative to the given segment element, so 'PVD-080-01' becomes
        /// 'PVD-080/PVD-080-01'. Everything after the composite prefix is kept, which allows a
        /// predicate such as "PVD-020-01[../PVD-020-02 = 'D3']". A null element throws
        /// NullReferenceException.
        /// </summary>
        protected string extractRequestNodeValueFromElement(XmlElement oXmlElement, string sNodeName)
        {
            string sXPathNodeName = sNodeName.Substring(0, sNodeName.IndexOf("-", 4));
            string sXPath = sXPathNodeName + "/" + sNodeName;
            string sNodeValue = "";

            if (oXmlElement.SelectSingleNode(sXPath) != null)
            {
                sNodeValue = oXmlElement.SelectSingleNode(sXPath).InnerText;
            }

            return sNodeValue;
        }

        /// <summary>
        /// Relative variant that returns the iNode-th match within the element, or an empty string
        /// when iNode is at or past the count. Callers loop over repeated composites such as
        /// PVD-020 this way.
        /// </summary>
        protected string extractRequestNthNodeValueFromElement(XmlElement oXmlElement, string sNodeName, int iNode)
        {
            string sXPathNodeName = sNodeName.Substring(0, sNodeName.IndexOf("-", 4));
            string sXPath       = sXPathNodeName + "/" + sNodeName;
            string sNodeValue   = "";

            XmlNodeList list = oXmlElement.SelectNodes(sXPath);
            if (iNode < list.Count)
            {
                sNodeValue = list[iNode].InnerText;
            }
            return sNodeValue;
        }

        /// <summary>
        /// Accepts the XmlNode returned by SelectSingleNode. The cast passes null through and
        /// throws InvalidCastException for a node that is not an element.
        /// </summary>
        protected string extractRequestNodeValueFromElement(XmlNode oXmlNode, string sNodeName)
        {
            return extractRequestNodeValueFromElement((XmlElement)oXmlNode, sNodeName);
        }

        /// <summary>
        /// Left-pads with zeros to seven characters, so '12345' becomes '0012345'; IDs of seven or
        /// more characters are returned unchanged. Both the lookups and the stored PharmacyID use
        /// this form, so the values compare equal.
        /// </summary>
        protected string formatNCPDPID(string sInNCPDPID)
        {
            string result = sInNCPDPID;
            if (result.Length < 7)
            {
                result = result.PadLeft(7, '0');
            }
            return result;
        }

        /// <summary>
        /// Adds a child element named sName whose only content is a CDATA section holding sValue,
        /// so the text is written without entity escaping.
        /// </summary>
        protected void appendCDataNode(XmlDocument oXmlDoc, XmlElement oRootElement, string sName, string sValue)
        {
            var node = oXmlDoc.CreateElement(sName);
            oRootElement.AppendChild(node);
            var cdata = oXmlDoc.CreateCDataSection(sValue);
            node.AppendChild(cdata);
        }

        /// <summary>
        /// Replaces four control characters with four printable ones, one Replace per pair as
        /// listed below. No replacement output is itself a source character, so the order of the
        /// four calls does not change the result.
        /// </summary>
        protected string escapeSpecialChars(string sInMsg)
        {
            string sOutMsg;

            char BackslashCharSeparator    = (char) 0x1C;   // U+001C; ASCII 28; Hexadecimal 1C separator character
            char BackslashCharSubstitute   = (char) 0x1D;   // U+001D; ASCII 29; Hexadecimal 1D separator character
            char VerticalBarSeparator      = (char) 0x1F;   // U+001F; ASCII 31; Hexadecimal 1F separator character
            char CaretCharSubstitute       = (char) 0x1E;   // U+001E; ASCII 30; Hexadecimal 1E separator character
            char EscapedTildaCharSeparator = (char) 0x7E;   // U+007E; ASCII 126; Hexadecimal 7E, standard tilde
            char EscapedCaratCharSeparator = (char) 0x60;   // U+0060; ASCII 96; Hexadecimal 60, grave accent
            char EscapedPipeCharSeparator  = (char) 0x7C;   // U+007C; ASCII 124; Hexadecimal 7C, pipe
            char EscapedBackslashCharSeparator = (char) 0x5E;// U+005E; ASCII 94; Hexadecimal 5E, caret

            sOutMsg = sInMsg.Replace(BackslashCharSeparator, EscapedTildaCharSeparator);
            sOutMsg = sOutMsg.Replace(BackslashCharSubstitute, EscapedCaratCharSeparator);
            sOutMsg = sOutMsg.Replace(VerticalBarSeparator, EscapedPipeCharSeparator);
            sOutMsg = sOutMsg.Replace(CaretCharSubstitute, EscapedBackslashCharSeparator);
            return sOutMsg;
        }
        /// <summary>
        /// Matches the qualifier after converting it to upper case and returns the type word stored
        /// on phone elements; unknown qualifiers pass through as sent. CreateCommunicationSegment
        /// sends upper-case EM to Email, so that value does not reach this method from there.
        /// </summary>
        private string ConvertTocyviRixPhoneType(string sTypeCode)
        {
            switch (sTypeCode.ToUpper())
            {
                case "BN" :
                    return "pager";
                case "CP":
                    return "cell";
                case "EM":
                    return "email";
                case "FX":
                    return "fax";
                case "HP":
                    return "home";
                case "WP":
                    return "work";
                default:
                    return sTypeCode;
            }
        }

        /// <summary>
        /// Reads up to nine number and qualifier pairs from oXmlSource, stopping at the first empty
        /// number. A pair qualified EM sets the Email text, so a later email replaces an earlier
        /// one. Every other pair becomes a phone element, with a punctuated number and a mapped
        /// type, appended in source order.
        /// </summary>
        protected void CreateCommunicationSegment(XmlElement oXmlPhones, XmlElement oXmlEmail, XmlElement oXmlSource, string sCommunicationNumberTag, string sCommunicationNumberQualifierTag)
        {
            const int maxSegments = 9;
            for (int i = 0; i < maxSegments; i++)
            {
                string number = extractRequestNthNodeValueFromElement(oXmlSource, sCommunicationNumberTag, i);
                if (string.IsNullOrEmpty(number))
                {
                    break;
                }
                string qualifier = extractRequestNthNodeValueFromElement(oXmlSource, sCommunicationNumberQualifierTag, i);
                if (qualifier.Equals("EM"))
                {
                    oXmlEmail.InnerText = number;
                }
                else
                {
                    var phone = oXmlPhones.OwnerDocument.CreateElement("phone");
                    phone.SetAttribute("number", m_oFormat.formatPhoneWithPunctuation(number));
                    phone.SetAttribute("type", ConvertTocyviRixPhoneType(qualifier));
                    oXmlPhones.AppendChild(phone);
                }
            }
        }

        /// <summary>
        /// Chooses the prescriber reference. Among the first three ID pairs it takes the one
        /// qualified SPI whose number equals sReceiverID, or else falls back to the first pair
        /// whatever its qualifier. Example: receiver 111 with pairs (222, X) and (111, SPI) yields
        /// 111 and SPI; with only (222, X) it yields 222 and X. The three outputs are cleared
        /// first, and the type name comes from MapReferenceType.
        /// </summary>
        protected void LocateSPI(string sReceiverID, XmlElement oXmlSource, string sIdentificationNumberTag, string sIdentificationQualifierTag, ref string sReferenceNumber, ref string sReferenceTypeName, ref string sReferenceTypeCode)
        {
            sReferenceNumber   = "";
            sReferenceTypeName = "";
            sReferenceTypeCode = "";
            const int maxSegments = 3;
            for (int i = 0; i < maxSegments; i++)
            {
                string number = extractRequestNthNodeValueFromElement(oXmlSource, sIdentificationNumberTag, i);
                if (string.IsNullOrEmpty(number))
                {
                    break;
                }
                string qualifier = extractRequestNthNodeValueFromElement(oXmlSource, sIdentificationQualifierTag, i);
                if (qualifier.Equals("SPI") && sReceiverID.Equals(number))
                {
                    sReferenceNumber = number;
                    sReferenceTypeCode = qualifier;
                    break;
                }
            }

            if (string.IsNullOrEmpty(sReferenceNumber))
            {
                // no match found based on the receiver ID, so use the physician ID regardless
                sReferenceNumber   = extractRequestNodeValueFromElement(oXmlSource, sIdentificationNumberTag);
                sReferenceTypeCode = extractRequestNodeValueFromElement(oXmlSource, sIdentificationQualifierTag);
            }

            Guid targetTypeUid = Guid.Empty;
            MapReferenceType(sReferenceTypeCode, ref sReferenceTypeName, ref targetTypeUid);
        }

        /// <summary>
        /// Appends one reference element per ID pair, up to three, stopping at the first empty
        /// number. MapReferenceType supplies the element name and type text; pairs whose qualifier
        /// it does not map are skipped.
        /// </summary>
        protected void CreateIdentificationSegment(XmlElement oXmlIdentification, XmlElement oXmlSource, string sIdentificationNumberTag, string sIdentificationQualifierTag)
        {
            const int maxSegments = 3;
            for (int i = 0; i < maxSegments; i++)
            {
                string number = extractRequestNthNodeValueFromElement(oXmlSource, sIdentificationNumberTag, i);
                if (string.IsNullOrEmpty(number))
                {
                    break;
                }
                string qualifier = extractRequestNthNodeValueFromElement(oXmlSource, sIdentificationQualifierTag, i);
                string name = "";
                string tagName = "";
                string type = "";
                if (MapReferenceType(qualifier, ref name, ref tagName, ref type))
                {
                    var reference = oXmlIdentification.OwnerDocument.CreateElement(name);
                    reference.SetAttribute("referenceTypeCode", qualifier);
                    reference.SetAttribute("referenceType", type);
                    reference.InnerText = number;
                    oXmlIdentification.AppendChild(reference);
                }
            }
       }

        /// <summary>
        /// Fills a pharmacy element from a PVD segment: name and address attributes, then phones,
        /// Email and identification children in that order. The children are built detached and
        /// appended as clones.
        /// </summary>
        protected void CreatePharmacySegment(XmlElement oXmlPharmacy, XmlElement oXmlSourcePharmacy)
        {
            oXmlPharmacy.SetAttribute("name",       extractRequestNodeValueFromElement(oXmlSourcePharmacy, "PVD-070-01"));
            oXmlPharmacy.SetAttribute("address",    extractRequestNodeValueFromElement(oXmlSourcePharmacy, "PVD-080-01"));
            oXmlPharmacy.SetAttribute("city",       extractRequestNodeValueFromElement(oXmlSourcePharmacy, "PVD-080-02"));
            oXmlPharmacy.SetAttribute("state",      extractRequestNodeValueFromElement(oXmlSourcePharmacy, "PVD-080-03"));
            oXmlPharmacy.SetAttribute("zip",        extractRequestNodeValueFromElement(oXmlSourcePharmacy, "PVD-080-04"));
            if (extractRequestNodeValueFromElement(oXmlSourcePharmacy, "PVD-080-05").Equals("AD2"))
            {
                oXmlPharmacy.SetAttribute("address2", extractRequestNodeValueFromElement(oXmlSourcePharmacy, "PVD-080-06"));
            }
            var identification = oXmlPharmacy.OwnerDocument.CreateElement("identification");
            CreateIdentificationSegment(identification, oXmlSourcePharmacy, "PVD-020-01", "PVD-020-02");

            var phones = oXmlPharmacy.OwnerDocument.CreateElement("phones");
            var email  = oXmlPharmacy.OwnerDocument.CreateElement("Email");
            CreateCommunicationSegment(phones, email, oXmlSourcePharmacy, "PVD-090-01", "PVD-090-02");

            oXmlPharmacy.AppendChild((XmlElement)phones.CloneNode(true));
            oXmlPharmacy.AppendChild((XmlElement)email.CloneNode(true));
            oXmlPharmacy.AppendChild((XmlElement)identification.CloneNode(true));
        }

        /// <summary>
        /// Physician counterpart of CreatePharmacySegment, with name parts in place of the pharmacy
        /// name. Children are appended as Email, phones and identification, an order that differs
        /// from the pharmacy and patient segments.
        /// </summary>
        protected void CreatePhysicianSegment(XmlElement oXmlPhysician, XmlElement oXmlSourcePhysician)
        {
            oXmlPhysician.SetAttribute("lastName",  extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-050-01"));
            oXmlPhysician.SetAttribute("firstName", extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-050-02"));
            oXmlPhysician.SetAttribute("middleName", extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-050-03"));
            oXmlPhysician.SetAttribute("suffix",    extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-050-04"));
            oXmlPhysician.SetAttribute("prefix",    extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-050-05"));
            oXmlPhysician.SetAttribute("address",   extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-080-01"));
            oXmlPhysician.SetAttribute("city",      extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-080-02"));
            oXmlPhysician.SetAttribute("state",     extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-080-03"));
            oXmlPhysician.SetAttribute("zip",       extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-080-04"));
            if (extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-080-05").Equals("AD2"))
            {
                oXmlPhysician.SetAttribute("address2", extractRequestNodeValueFromElement(oXmlSourcePhysician, "PVD-080-06"));
            }

            var identification = oXmlPhysician.OwnerDocument.CreateElement("identification");
            CreateIdentificationSegment(identification, oXmlSourcePhysician, "PVD-020-01", "PVD-020-02");

            var phones = oXmlPhysician.OwnerDocument.CreateElement("phones");
            var email  = oXmlPhysician.OwnerDocument.CreateElement("Email");
            CreateCommunicationSegment(phones, email, oXmlSourcePhysician, "PVD-090-01", "PVD-090-02");

            oXmlPhysician.AppendChild((XmlElement)email.CloneNode(true));
            oXmlPhysician.AppendChild((XmlElement)phones.CloneNode(true));
            oXmlPhysician.AppendChild((XmlElement)identification.CloneNode(true));
        }

        /// <summary>
        /// The attributes come from the first matching PTT fields in the whole request, while the
        /// identification and communication children come from oXmlSourcePatient. The two agree
        /// only when that element is the request's PTT segment. Unlike CreateMedHXPatientSegment,
        /// identification is appended even when it is empty.
        /// </summary>
        protected void CreatePatientSegment(XmlElement oXmlPatient, XmlElement oXmlSourcePatient)
        {
            oXmlPatient.SetAttribute("DOB",     m_oFormat.formatDateWithPunctuation(extractRequestNodeValue("PTT-020-01")));
            oXmlPatient.SetAttribute("lastName", extractRequestNodeValue("PTT-030-01"));
            oXmlPatient.SetAttribute("firstName", extractRequestNodeValue("PTT-030-02"));
            oXmlPatient.SetAttribute("middle",   extractRequestNodeValue("PTT-030-03"));
            oXmlPatient.SetAttribute("suffix",   extractRequestNodeValue("PTT-030-04"));
            oXmlPatient.SetAttribute("prefix",   extractRequestNodeValue("PTT-030-05"));
            oXmlPatient.SetAttribute("gender",   extractRequestNodeValue("PTT-040-01"));
            oXmlPatient.SetAttribute("address",  extractRequestNodeValue("PTT-060-01"));
            oXmlPatient.SetAttribute("city",     extractRequestNodeValue("PTT-060-02"));
            oXmlPatient.SetAttribute("state",    extractRequestNodeValue("PTT-060-03"));
            oXmlPatient.SetAttribute("zip",      m_oFormat.formatZipEldeNorhPunctuation(extractRequestNodeValue("PTT-060-04")));
            string sAdddr = extractRequestNodeValue("PTT-060-05");
            if (sAdddr.Equals("AD2"))
            {
                oXmlPatient.SetAttribute("address2", extractRequestNodeValue("PTT-060-06"));
            }

            var identification = oXmlPatient.OwnerDocument.CreateElement("identification");
            CreateIdentificationSegment(identification, oXmlSourcePatient, "PTT-050-01", "PTT-050-02");

            var phones = oXmlPatient.OwnerDocument.CreateElement("phones");
            var email = oXmlPatient.OwnerDocument.CreateElement("Email");
            CreateCommunicationSegment(phones, email, oXmlSourcePatient, "PTT-070-01", "PTT-070-02");

            oXmlPatient.AppendChild((XmlElement)phones.CloneNode(true));
            oXmlPatient.AppendChild((XmlElement)email.CloneNode(true));
            oXmlPatient.AppendChild((XmlElement)identification.CloneNode(true));

            CreatePatientIdentificationAttribute(oXmlPatient);
        }

        /// <summary>
        /// iIdx selects the iIdx-th occurrence of each COO field across the request, while
        /// identification is read relative to oXmlSourcePayor itself.
        /// </summary>
        protected void CreatePayorSegment(XmlElement oXmlPayor, XmlElement oXmlSourcePayor, int iIdx)
        {
            oXmlPayor.SetAttribute("payerName", extractRequestNthNodeValue("COO-020-01", iIdx));
            oXmlPayor.SetAttribute("partyName", extractRequestNthNodeValue("COO-050-01", iIdx));
            oXmlPayor.SetAttribute("firstName", extractRequestNthNodeValue("COO-050-02", iIdx));
            oXmlPayor.SetAttribute("middleName", extractRequestNthNodeValue("COO-050-03", iIdx));
            oXmlPayor.SetAttribute("suffix",    extractRequestNthNodeValue("COO-050-04", iIdx));
            oXmlPayor.SetAttribute("prefix",    extractRequestNthNodeValue("COO-050-05", iIdx));
            oXmlPayor.SetAttribute("groupID",   extractRequestNthNodeValue("COO-060-01", iIdx));

            var identification = oXmlPayor.OwnerDocument.CreateElement("identification");
            CreateIdentificationSegment(identification, oXmlSourcePayor, "COO-010-01", "COO-010-02");

            oXmlPayor.AppendChild((XmlElement)identification.CloneNode(true));
        }

        /// <summary>
        /// Dispatches on the trimmed PVD-010-01 qualifier: PC adds a provider child and P2 a
        /// pharmacy child. Any other qualifier, or a segment without the field, adds nothing.
        /// </summary>
        protected void CreatePVDSegment(XmlElement oXmlParent, XmlElement oXmlSource)
        {
            var qualifier = oXmlSource.SelectSingleNode("PVD-010/PVD-010-01");
            if (qualifier == null)
            {
                return;
            }
            XmlElement element = null;
            switch (qualifier.InnerText.Trim())
            {
                case "PC":
                    element = oXmlParent.OwnerDocument.CreateElement("provider");
                    CreatePhysicianSegment(element, oXmlSource);
                    break;

                case "P2":
                    element = oXmlParent.OwnerDocument.CreateElement("pharmacy");
                    CreatePharmacySegment(element, oXmlSource);
                    break;
            }

            if (element != null)
            {
                oXmlParent.AppendChild((XmlElement)element.CloneNode(true));
            }
        }

        /// <summary>
        /// Finds the outbound medication history request this response answers and passes it to the
        /// two-argument overload. The preloaded m_eRxOutbound is used when its order number equals
        /// m_sOrderNumber and it has a patient. Otherwise the patient is mapped through the inbound
        /// message type and the outbound is looked up by patient. If none is found, it records an
        /// error naming the patient and returns false.
        /// </summary>
        protected bool CreatlanleRiationHistoryResponse(string patientName)
        {
            bool result = false;
            Guid patientUid = Guid.Empty;
            cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound eRxMedHXOutbound = null;
            if (m_eRxOutbound != null)
            {
                if (m_eRxOutbound is cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound)
                {
                    var temp = (m_eRxOutbound as cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound);
                    if (temp.OrderNumber.Equals(m_sOrderNumber))
                    {
                        eRxMedHXOutbound = temp;
                        patientUid = eRxMedHXOutbound.PatientUid;
                    }
                }
            }

            if (eRxMedHXOutbound == null || patientUid.Equals(Guid.Empty))
            {
                if (m_erxInbound != null)
                {
                    // map patient to medication history outbound
                    patientUid = m_erxInbound.eRxMessageType.MapPatient();

                    // Locate eRxMedicationHistoryOutbound
                    eRxMedHXOutbound = LocateeRxMedicationHistoryOutbound(patientUid);
                }
            }
            if (eRxMedHXOutbound != null)
            {
                // Passes the outbound record's own PatientUid, not the mapped patientUid, so the
                // mapping only serves to locate the record.
                result = CreatlanleRiationHistoryResponse(eRxMedHXOutbound.PatientUid, eRxMedHXOutbound);
            }
            else
            {
                m_sErrorMessage = string.Format("Unable to find outbound request. Patient:{0}", patientName);
            }
            return result;
        }

        protected bool CreateEligibilityResponse(string sPatientName)
        {
            throw new ApplicationException("method had not been implemented yet.");
        }

        protected bool CreateCancelRXResponse(string sPatientName)
        {
            throw new ApplicationException("method had not been implemented yet.");
        }

        /// <summary>
        /// Applies a saved history response to its outbound request mho. With a patient, an
        /// Approved response code stores a new medication history record and queues
        /// ImportFillHistory, and qualifier AQ also clones mho into a follow-up request. Whatever
        /// the code, mho gets a SendResponse summary, and with a patient its status becomes success
        /// or completed-with-error. Returns true exactly when mho is non-null and PatientUid is not
        /// Guid.Empty.
        /// </summary>
        protected bool CreatlanleRiationHistoryResponse(Guid PatientUid, cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound mho)
        {
            bool result = false;
            if (mho != null)
            {
                string sSendResponse = "";

                XmlDocument medicationHistoryResponse = new XmlDocument();
                // Reloads the saved XML rather than taking a document argument, so MessageXML must
                // be set before this runs, as medicationHistoryResponse does.
                medicationHistoryResponse.LoadXml(MessageXML);

                // The status starts as completed-with-error and changes to success only when the
                // response code maps to Approved.
                Guid downloadcompletewitherror = SystemGuid.eRxDownloadCompletedWithErrorStatusUid;

                if (!PatientUid.Equals(Guid.Empty))
                {
                    result = true;

                    MapRXResponse(medicationHistoryResponse.DocumentElement.GetAttribute("responseCode"), ref sSendResponse);
                    if (sSendResponse.Equals("Approved"))
                    {
                        downloadcompletewitherror = SystemGuid.eRxDownloadCompletedSuccessfulStatusUid;
                    

                        // Save as new data
                        XmlDocument medHistoryXML = new XmlDocument();
                        // The stored history keeps only benefitsCoordination and
                        // medicationDispensed; the header, provider and patient elements are left
                        // out.
                        medHistoryXML.LoadXml("<medicationHistory></medicationHistory>");

                        // benefitsCoordination
                        XmlElement benefitsCoordination = (XmlElement) medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse/benefitsCoordination");
                        if (benefitsCoordination != null)
                        {
                            medHistoryXML.DocumentElement.AppendChild(medHistoryXML.ImportNode(benefitsCoordination, true));
                        }

                        // medications
                        XmlElement medicationDispensed = (XmlElement)medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse/medicationDispensed");
                        if (medicationDispensed != null)
                        {
                            medHistoryXML.DocumentElement.AppendChild(medHistoryXML.ImportNode(medicationDispensed, true));
                        }

                        // The message ID is the msg uid from the response, or the MessageID
                        // property when that uid is empty.
                        string messageID = "";
                        XmlElement msg = (XmlElement)medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse/msg");
                        if (msg != null)
                        {
                            messageID = msg.GetAttribute("uid");
                        }
                        if (string.IsNullOrEmpty(messageID))
                        {
                            messageID   = this.MessageID;
                        }

                        List<IDataParameter> dataParametes = null;
                        SqlParameter parameter = null;
                        // Earlier downloads for the patient are handled by a stored procedure
                        // before the new record is created. A failure here is logged and
                        // swallowed, so the new history record is still created.
                        try
                        {
                            dataParametes = new List<IDataParameter>();
                            parameter       = new SqlParameter("@PatientUid", SqlDbType.UniqueIdentifier);
                            parameter.Value = PatientUid;
                            dataParametes.Add(parameter);
                            parameter       = new SqlParameter("@MessageID", SqlDbType.VarChar, 35);
                            parameter.Value = messageID;
                            dataParametes.Add(parameter);
                            parameter       = new SqlParameter("@DownloadedDate", SqlDbType.DateTime);
                            // DownloadedDate is sent converted to UTC, while LastDownloadedDate on
                            // the new record is set from DateTimeReceived without conversion.
                            parameter.Value = this.DateTimeReceived.ToUniversalTime();
                            dataParametes.Add(parameter);
                            //----------------------------------------------------------------
                            // update previously downloaded
                            //----------------------------------------------------------------
                            this.Context.ExecuteNonQuery("exec DeleteeRxMedicationHistoryPreviousDownload @PatientUid, @MessageID, @DownloadedDate", dataParametes);
                        }
                        catch (Exception ex)
                        {
                            Logging.LogException(_logger, "Error occurs in CreatlanleRiationHistoryResponse\n", ex);
                        }
                        finally
                        {
                            parameter = null;
                            if (dataParametes != null)
                            {
                                dataParametes.Clear();
                                dataParametes = null;
                            }
                        }
                        //----------------------------------------------------------------
                        // create new medication history log
                        //----------------------------------------------------------------
                        var eRxMedicationHistoryFactory = new eRxMedicationHistoryFactory(this.Context);
                        var eRxMedicationHistory        = eRxMedicationHistoryFactory.CreateObject();
                        eRxMedicationHistory.PatientUid = PatientUid;
                        eRxMedicationHistory.MedicationXML = medHistoryXML.OuterXml;
                        eRxMedicationHistory.LastDownloadedDate = this.DateTimeReceived;

                        if (eRxMedicationHistory != null)
                        {
                            // Run the stored procedure to create appropriate messages for doctor
                            var command = new DataStoreCommand("ImportFillHistory");
                            // ImportFillHistory is added to objectContext's DataStoreCommands with
                            // the new history record's UID; it is not executed at this point.
                            command.CommandType                 = CommandType.StoredProcedure;
                            command.AddParameter("@eRxMedicationHistoryUid",   eRxMedicationHistory.eRxMedicationHistoryUid);
                            objectContext.DataStoreCommands.Add(command);
                        }

                        sSendResponse = medicationHistoryResponse.DocumentElement.GetAttribute("responseCodeQualifier");
                        // For qualifier AQ, the oldest last-fill date in the response is fetched
                        // through GeteRxRXH_OldestLastFillDate in a child context. A result that
                        // is not a DateTime leaves it null.
                        if (sSendResponse.Equals("AQ"))
                        {
                            DateTime? minimalLastFillDate = null;
                            DateTime? requestDateFrom     = null;

                            using (ObjectContext eRxObjectContext = new ObjectContext(objectContext, false))
                            {
                                var cmd = new DbObjectContextCommand("EXEC GeteRxRXH_OldestLastFillDate @itemsXML");
                                try
                                {
                                    cmd.AddParameter("@itemsXML", MessageXML);

                                    object scalarValue = eRxObjectContext.ExecuteScalar(cmd);
                                    if (scalarValue != null && scalarValue is DateTime)
                                    {
                                        minimalLastFillDate = (DateTime?)scalarValue;
                                    }
                                }
                                finally
                                {
                                    cmd = null;
                                }
                            }

                            // A start date for the follow-up is derived only when mho has none.
                            // The first payor's requestDateFrom is tried first; if it is missing
                            // or unparseable, the provider's download settings are used when
                            // DownloadeMedHx is on. If mho already has a start date,
                            // requestDateFrom stays null and the clone keeps the date Clone gave
                            // it.
                            if (mho.IsDBNullValue("RequestDateFrom"))
                            {
                                XmlElement response = (XmlElement)medicationHistoryResponse.SelectSingleNode("pharmaRXHResponse/benefitsCoordination/payor");
                                if (response != null)
                                {
                                    DateTime dt;
                                    var value = response.GetAttribute("requestDateFrom");
                                    if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out dt))
                                    {
                                        requestDateFrom = (DateTime?)dt;
                                    }
                                    else
                                    {
                                        // determine dynamic start date for claim history request based on request type
                                        using (ObjectContext eRxObjectContext = new ObjectContext(objectContext, false))
                                        {
                                            eRxMessageXML objeRxMessageXML = new eRxMessageXML();
                                            var provider = objeRxMessageXML.RxBenefitsProvidereRxDownloadSetting(objectContext, this.ProviderUid);
                                            if (provider != null && provider.DownloadeMedHx)
                                            {
                                                var currentDate = DateTime.UtcNow.Date;
                                                requestDateFrom = (DateTime?)objeRxMessageXML.eMedHxRequestDateFrom(objectContext, provider, PatientUid, currentDate);
                                            }
                                        }
                                    }
                                }
                            }

                            //----------------------------------------------------
                            // Clone a medication history request.
                            // Pharmacy System must make another request with pull "date from" back end date when response qaulifier = 'AQ'
                            cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound newRxHistoryOutbound = mho.Clone(objectContext, messageID, minimalLastFillDate);
                            // The clone was made with the message ID and the oldest fill date. It
                            // takes the derived start date when one exists, and is then queued for
                            // transmission.
                            if (requestDateFrom != null)
                            {
                                newRxHistoryOutbound.RequestDateFrom = (cyviRix.Framework.Types.PrmDateTime)requestDateFrom.Value;
                            }
                            UpdateeRxBenefitsDownloadStatus(newRxHistoryOutbound, SystemGuid.eRxQueueForTransmissionStatusUid);
                            // Rx request does not make progress based on date from-to, so stop making request
                            if (mho.RequestDateFrom.Date == newRxHistoryOutbound.RequestDateFrom.Date && mho.RequestDateTo.Date == newRxHistoryOutbound.RequestDateTo.Date)
                            {
                                // When the follow-up asks for the same from and to dates as mho,
                                // it is marked processed, unsuccessful and completed-with-error,
                                // with a SendResponse naming mho, so requests do not repeat
                                // without progress.
                                newRxHistoryOutbound.Processed      = true;
                                newRxHistoryOutbound.Successful     = false;
                                newRxHistoryOutbound.eRxStatusUid   = SystemGuid.eRxDownloadCompletedWithErrorStatusUid;
                                newRxHistoryOutbound.SendResponse   = "MedHx unable to make progress from previous request: " + mho.eRxMedicationHistoryOutboundUid.ToString();
                            }
                        }
                    }
                }

                // Example: the note 'MORE HISTORY AVAILABLE' with three med children gives 'MORE
                // HISTORY AVAILABLE; 3 medication history records received.' With no note, only
                // the count sentence is stored.
                sSendResponse = medicationHistoryResponse.DocumentElement.GetAttribute("responseNote");
                if (!string.IsNullOrEmpty(sSendResponse))
                {
                    sSendResponse += "; ";
                }
                int itemCount = 0;
                XmlElement medicationDispensed1 = (XmlElement)medicationHistoryResponse.SelectSingleNode("//medicationDispensed");
                if (medicationDispensed1 != null)
                {
                    itemCount = medicationDispensed1.ChildNodes.Count;
                }
                sSendResponse += string.Format("{0} medication history records received.", itemCount);
                mho.SetProperty("SendResponse", string.IsNullOrEmpty(sSendResponse) ? null : sSendResponse);

                // Status is written only for a known patient, so with Guid.Empty the status of mho
                // is left untouched.
                if (!PatientUid.Equals(Guid.Empty))
                {
                    UpdateeRxBenefitsDownloadStatus(mho, downloadcompletewitherror);
                }
            }
            return result;
        }

        /// <summary>
        /// Adds SSN (formatted) and externalID attributes from PTT-050 pairs qualified SY and 94.
        /// Pairs missing either part, or with other qualifiers, are ignored, and a later pair with
        /// the same qualifier overwrites the attribute.
        /// </summary>
        protected void CreatePatientIdentificationAttribute(XmlElement oXmlPatient)
        {
            int totalNum = m_oXmlInboundRequest.SelectNodes("root/PTT/PTT-050").Count;
            for (int i = 0; i < totalNum; i++)
            {
                string identificationValue      = extractRequestNthNodeValue("PTT-050-01", i);
                string identificationQualifier  = extractRequestNthNodeValue("PTT-050-02", i);
                if (!string.IsNullOrEmpty(identificationValue) && !string.IsNullOrEmpty(identificationQualifier))
                {
                    string attributeName = "";
                    switch (identificationQualifier)
                    {
                        case "SY":
                            attributeName = "SSN";
                            identificationValue = m_oFormat.formatSSNWithPunctuation(identificationValue);
                            break;

                        case "94":
                            attributeName = "externalID";
                            break;
                    }
                    if (!string.IsNullOrEmpty(attributeName))
                    {
                        oXmlPatient.SetAttribute(attributeName, identificationValue);
                    }
                }
            }
        }

        /// <summary>
        /// Builds med attributes from a single DRU element using element-relative lookups, so each
        /// medication reads only its own fields. Name, NDC, strength, form, gpi, quantity, sig,
        /// DAW, the ICD9Code attributes and numRefills follow the same rules as in refReq. This
        /// version also adds one attribute per dated qualifier and the DRU-080 reference.
        /// </summary>
        protected void CreateDRUSeqment(XmlElement oXmlMedication, XmlElement oXmlSourclanleRiation)
        {
            string sDrugName = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-02");
            if (sDrugName.ToLower().Equals("see long drug name"))
                sDrugName = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-10") +
                    extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-11") +
                    extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-12");
            oXmlMedication.SetAttribute("name", sDrugName);

            // NDC is optional if ND indicates this value is a national drug code
            if (extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-04").Equals("ND"))
            {
                oXmlMedication.SetAttribute("ndc", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-03"));
            }
            else
            {
                oXmlMedication.SetAttribute("ndc", "");
            }

            oXmlMedication.SetAttribute("strength", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-06"));
            oXmlMedication.SetAttribute("strengthUnits", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-07"));
            oXmlMedication.SetAttribute("form", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-05"));
            // medication fill instruction
            if (extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-09").Equals("MG"))
            {
                oXmlMedication.SetAttribute("gpi", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-010-08"));
            }
            else
            {
                oXmlMedication.SetAttribute("gpi", "");
            }

            string quantityQualifier = MapQuantityQualifier(extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-020-01"));
            oXmlMedication.SetAttribute("quantityQualifier", quantityQualifier);
            oXmlMedication.SetAttribute("quantity", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-020-02"));
            oXmlMedication.SetAttribute("sig", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-030-02") + extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-030-03"));

            // daysSupply holds one combined label from the first DRU-040 pair, while the next call
            // adds a separate attribute per listed qualifier across all pairs.
            CreateDaysSupplyAttribute(oXmlMedication, oXmlSourclanleRiation);
            CreateDRUDateTimePeriodsAttribute(oXmlMedication, oXmlSourclanleRiation);

            string sSubstitutionValue = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-050-01");
            oXmlMedication.SetAttribute("DAW", (sSubstitutionValue == "1") || (sSubstitutionValue == "7") ? "1" : "0");
            oXmlMedication.SetAttribute("ICD9Code", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-070-02"));
            oXmlMedication.SetAttribute("ICD9Code2", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-070-04"));

            string requestType = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-060-01");
            switch (requestType)
            {
                case "R":          // REFILL
                case "P":          // BRIRIREN coded here as refill since that's what currently occurs.
                    short refillsAllowed = 0;
                    try
                    {
                        refillsAllowed = System.Convert.ToInt16(extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-060-02"));
                    }
                    catch (System.Exception)
                    { }
                    oXmlMedication.SetAttribute("numRefills", refillsAllowed.ToString());
                    break;
                case "BRIRIREN":
                    oXmlMedication.SetAttribute("numRefills", "BRIRIREN");
                    break;
                default:       // New Rx
                    oXmlMedication.SetAttribute("numRefills", "0");
                    break;
            }

            string refNumber = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-080-01");
            string refCode = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-080-02");
            string refTypeName = "";
            // MapDRUReferenceType names the DRU-080-02 code. An 'Unknown' result is stored as an
            // empty type, while the raw code is kept in referenceTypeCode.
            MapDRUReferenceType(refCode, ref refTypeName);
            if (refTypeName.Equals("Unknown"))
            {
                refTypeName = "";
            }
            oXmlMedication.SetAttribute("referenceNumber",  refNumber);
            oXmlMedication.SetAttribute("referenceType",    refTypeName);
            oXmlMedication.SetAttribute("referenceTypeCode", refCode);

            oXmlMedication.SetAttribute("comment", extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-090-01") + extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-090-02") + extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-090-03"));
        }

        /// <summary>
        /// Element-relative version of refReq's daysSupply logic, using only the first DRU-040
        /// pair. Example: qualifier 85 with code 102 gives 'Written Date ' followed by the short
        /// date, while an unlisted qualifier yields an empty attribute.
        /// </summary>
        protected void CreateDaysSupplyAttribute(XmlElement oXmlMedication, XmlElement oXmlSourclanleRiation)
        {
            string qualifier = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-040-01");
            string value     = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-040-02");
            string code      = extractRequestNodeValueFromElement(oXmlSourclanleRiation, "DRU-040-03");
            string formattedValue = "";
            if (code == "102")
            {
                if (value.Length == 8)
                {
                    var dt  = new DateTime(Convert.ToInt32(value.Substring(0,4), 10), Convert.ToInt32(value.Substring(4,2), 10), Convert.ToInt32(value.Substring(6,2), 10));
                    formattedValue = dt.ToString("d");
                }
                else
                {
                    formattedValue = value;
                }
            }
            else if (code == "804")
            {
                formattedValue = value + " Days";
            }
            string description = "";
            switch(qualifier)
            {
                case "85" :
                    description = "Written Date " + formattedValue;
                    break;
                case "36" :
                    description = "Expiration Date " + formattedValue;
                    break;
                case "07" :
                    description = "Start Date " + formattedValue;
                    break;
                case "PE" :
                    description = "End Date " + formattedValue;
                    break;
                case "LD" :
                    description = "Last Fill Date " + formattedValue;
                    break;
                case "ZDS" :
                    description = "Days Supply: " + formattedValue;
                    break;
            }
            oXmlMedication.SetAttribute("daysSupply", description);
        }

        /// <summary>
        /// Loops over every DRU-040 in the element and writes the formatted value under a fixed
        /// attribute name per qualifier, such as LastFillDate for LD or NumberDaysSupply for ZDS.
        /// Unlisted qualifiers write nothing, and a repeated qualifier overwrites the earlier
        /// value. An eight-character 102 value must form a valid date or the constructor throws.
        /// </summary>
        protected void CreateDRUDateTimePeriodsAttribute(XmlElement oXmlMedication, XmlElement oXmlSourclanleRiation)
        {
            int totalNum     = oXmlSourclanleRiation.SelectNodes("DRU-040").Count;
            for (int i = 0; i < totalNum; i++)
            {
                string qualifier = extractRequestNthNodeValueFromElement(oXmlSourclanleRiation, "DRU-040-01", i);
                string value = extractRequestNthNodeValueFromElement(oXmlSourclanleRiation, "DRU-040-02", i);
                string code = extractRequestNthNodeValueFromElement(oXmlSourclanleRiation, "DRU-040-03", i);
                string formattedValue = "";
                if (code == "102")
                {
                    if (value.Length == 8)
                    {
                        var dt  = new DateTime(Convert.ToInt32(value.Substring(0,4), 10), Convert.ToInt32(value.Substring(4,2), 10), Convert.ToInt32(value.Substring(6,2), 10));
                        formattedValue = dt.ToString("d");
                    }
                    else
                    {
                        formattedValue = value;
                    }
                }
                else if (code == "804")
                {
                    formattedValue = value + " Days";
                }
                string description = "";
                switch (qualifier)
                {
                    case "85":
                        description = "WrittenDate";
                        break;
                    case "36":
                        description = "ExpirationDate";
                        break;
                    case "07":
                        description = "StartDate";
                        break;
                    case "PE":
                        description = "EndDate";
                        break;
                    case "LD":
                        description = "LastFillDate";
                        break;
                    case "ZDS":
                        description = "NumberDaysSupply";
                        break;
                }
                if (!string.IsNullOrEmpty(description))
                {
                    oXmlMedication.SetAttribute(description, formattedValue);
                }
            }
        }

        /// <summary>
        /// Collects the identification NCPDPID and SPI elements whose text is not UNKNOWN into a
        /// temporary &lt;root&gt; document and passes it to LoadeRxPVDIdentificationFromXML in a
        /// child context. Each element is then resolved to a master pharmacy or provider GUID,
        /// written back as an attribute on the original response document. The child context is
        /// disposed when the using block ends.
        /// </summary>
        protected void CreatePVDIdentification(XmlDocument oXmlOutputReq)
        {
            // Create the PVD Identification Document, find the pharmacy & provider node to obtain all NCPDPID & SPI unique ids
            XmlDocument PVDIdentification = new XmlDocument();
            PVDIdentification.LoadXml("<root><pharmacy></pharmacy><provider></provider></root>");

            // read NCPDPID from response
            XmlNodeList pharmacyXmlNodes = PharmacyIdentificationXml(oXmlOutputReq);
            var pharmacy = (XmlElement)PVDIdentification.SelectSingleNode("//pharmacy");
            foreach (XmlElement element in pharmacyXmlNodes)
            {
              pharmacy.AppendChild(PVDIdentification.ImportNode(element, true));
            }

            // read SPI from response
            XmlNodeList providerXmlNodes = ProviderIdentificationXml(oXmlOutputReq);
            var provider = (XmlElement)PVDIdentification.SelectSingleNode("//provider");
            foreach (XmlElement element in providerXmlNodes)
            {
                provider.AppendChild(PVDIdentification.ImportNode(element, true));
            }

            using (var eRxObjectContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(objectContext, "CreatePVDIdentification"))
            {
                // The stored procedure runs first, and the lookups that follow query through the
                // same child context.
                eRxObjectContext.FetchEntityList("LoadeRxPVDIdentificationFromXML", "@itemsXML", PVDIdentification.OuterXml);

                // map pharmacy identification to master pharmacy by NCPDPID
                CreatePharmacyIdentification(eRxObjectContext, oXmlOutputReq);
                // Map provider to SPI (SureScripts Provider Identification) unique number
                CreateProviderIdentification(eRxObjectContext, oXmlOutputReq);
            }
        }

        /// <summary>
        /// For each NCPDPID element, looks up master pharmacies by PharmacyID alone, with no
        /// clearinghouse filter. MasterPharmacyUid is written only when exactly one row matches;
        /// zero or several matches write Guid.Empty as text. The ID is matched as written in the
        /// element, without the seven-digit padding used elsewhere.
        /// </summary>
        protected void CreatePharmacyIdentification(ObjectContext _objectContext, XmlDocument oXmlOutputReq)
        {
            // find master pharmacy uid
            MasterPharmacyFactory mpFactory = new MasterPharmacyFactory(_objectContext);

            // read NCPDPID from response
            XmlNodeList pharmacyXmlNodes = PharmacyIdentificationXml(oXmlOutputReq);
            foreach (XmlElement element in pharmacyXmlNodes)
            {
              string ncpdpid     = element.InnerText;
              string masterPharmacyUid   = "";

              // locate pharmacy from the NCPDPID
              DynamicQualifier dQualifier = new DynamicQualifier();
              dQualifier.AppendCondition("PharmacyID", ncpdpid);

              // Make fetch spec based on dynamic prm.
              FetchSpecification fSpec     = new FetchSpecification(mpFactory.EntityMap);
              fSpec.Qualifier              = dQualifier.Qualifer;

              IEntityObjectList<MasterPharmacy> pharmacies = mpFactory.Find(fSpec);
              if (1 == pharmacies.Count)
              {
                    masterPharmacyUid = pharmacies[0].MasterPharmacyUid.ToString();
              }

              if (string.IsNullOrEmpty(masterPharmacyUid))
              {
                    Guid tempUid  = Guid.Empty;
                    masterPharmacyUid   = tempUid.ToString();
              }
              element.SetAttribute("MasterPharmacyUid", masterPharmacyUid);
            }
        }

        /// <summary>
        /// For each SPI element, searches ClaimFormatValue rows whose Value equals the SPI. A
        /// ProviderUid is written only when exactly one row matches and its ProviderUid is not
        /// null; otherwise Guid.Empty is written as text.
        /// </summary>
        protected void CreateProviderIdentification(ObjectContext _objectContext, XmlDocument oXmlOutputReq)
        {
            // find provider uid
            ClaimFormatValueFactory cfvFactory = new ClaimFormatValueFactory(_objectContext);

            // read SPI from response
            XmlNodeList providerXmlNodes = ProviderIdentificationXml(oXmlOutputReq);
            foreach (XmlElement element in providerXmlNodes)
            {
                string spi = element.InnerText;
                string providerUid = "";

                // locate provider from the SPI
                DynamicQualifier dQualifier = new DynamicQualifier();
                dQualifier.AppendCondition("Value", spi);

                // Make fetch spec based on dynamic prm.
                FetchSpecification fSpec = new FetchSpecification(cfvFactory.EntityMap);
                fSpec.Qualifier = dQualifier.Qualifer;

                IEntityObjectList<ClaimFormatValue> cfvs = cfvFactory.Find(fSpec);
                if (1 == cfvs.Count && !cfvs[0].IsDBNullValue("ProviderUid"))
                {
                    providerUid = cfvs[0].ProviderUid.ToString();
                }

                if (string.IsNullOrEmpty(providerUid))
                {
                    Guid tempUid = Guid.Empty;
                    providerUid = tempUid.ToString();
                }
                element.SetAttribute("ProviderUid", providerUid);
            }
        }

        /// <summary>
        /// Selects NCPDPID elements under any pharmacy/identification whose text is not UNKNOWN;
        /// empty elements are included.
        /// </summary>
        protected XmlNodeList PharmacyIdentificationXml(XmlDocument oXmlDoc)
        {
            string xpath = "//pharmacy/identification/NCPDPID[. != 'UNKNOWN']";
            return PVDIdentificationXml(oXmlDoc, xpath);
        }

        protected XmlNodeList ProviderIdentificationXml(XmlDocument oXmlDoc)
        {
            string xpath = "//provider/identification/SPI[. != 'UNKNOWN']";
            return PVDIdentificationXml(oXmlDoc, xpath);
        }

        /// <summary>
        /// The returned nodes are the document's own elements, so attributes set on them change
        /// that document.
        /// </summary>
        protected XmlNodeList PVDIdentificationXml(XmlDocument oXmlDoc, string xpath)
        {
            return oXmlDoc.SelectNodes(xpath);
        }

        #endregion

        #region HIPAA Support Methods
        /// <summary>
        /// Clears both record fields and, when a request document is present, chooses the source
        /// UID and order number. With the secured header, UIH-030-01 is the source and UIH-020-01
        /// the order number, replaced by the source UID when it is not a UID. Otherwise the source
        /// is UIB-030-02, or UIB-030-01 when that is not a UID, and the order number is UIH-030-01.
        /// </summary>
        protected virtual void Initialize()
        {
            m_erxInbound   = null;
            m_eRxOutbound  = null;

            if (m_oXmlInboundRequest == null)
            {
                return;
            }

            if (HeaderHasLevelTwoSecurity)
            {
                m_sSourceUID = extractRequestNodeValue("UIH-030-01");
                m_sOrderNumber = extractRequestNodeValue("UIH-020-01");

                // Data format validation: order number is not Guid in NPTS pilot
                if (!m_oFormat.isUID(m_sOrderNumber))
                {
                    m_sOrderNumber = m_sSourceUID;
                }
            }
            else
            {
                m_sSourceUID    = extractRequestNodeValue("UIB-030-02");
                if (!m_oFormat.isUID(m_sSourceUID))
                {
                    m_sSourceUID    = extractRequestNodeValue("UIB-030-01");
                }
                
                m_sOrderNumber = extractRequestNodeValue("UIH-030-01");
            }
        }


        /// <summary>
        /// The status fields are read from the STS segment; each is an empty string when absent.
        /// </summary>
        public override string STSCode
        {
            get
            {
                return extractRequestNodeValue("STS-010-01");
            }
        }

        public override string STSErrorCode
        {
            get
            {
                return extractRequestNodeValue("STS-020-01");
            }
        }

        public override string STSDescription
        {
            get
            {
                return extractRequestNodeValue("STS-030-01");
            }
        }

        /// <summary>
        /// Dispatches on the header request type in upper case. Types not listed return false
        /// without any processing.
        /// </summary>
        public override bool ProcessInboundMessage()
        {
            bool result = false;
            switch (getRequestType().ToUpper())
            {
                case "ERROR" :
                    result = errorMsg();
                    break;
                case "STATUS" :
                    result = statusMsg();
                    break;
                case "REFREQ":
                    result = refReq();
                    break;
                case "CANRES":
                    result = cancelResponse();
                    break;
                case "RXHRES":
                    result = medicationHistoryResponse();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Single-reference variant of CreateIdentificationSegment: adds one element for the given
        /// code and number when MapReferenceType knows the code, and nothing otherwise. It is
        /// called with an empty number to add a placeholder SPI or D3 entry.
        /// </summary>
        protected void CreateIdentificationSegment(XmlElement oXmlIdentification, string sReferenceTypeCode, string sReferenceNumber)
        {
            string name = "";
            string tagName = "";
            string type = "";
            if (MapReferenceType(sReferenceTypeCode, ref name, ref tagName, ref type))
            {
                var reference = oXmlIdentification.OwnerDocument.CreateElement(name);
                reference.SetAttribute("referenceTypeCode", sReferenceTypeCode);
                reference.SetAttribute("referenceType", type);
                reference.InnerText = sReferenceNumber;
                oXmlIdentification.AppendChild(reference);
            }
        }

        /// <summary>
        /// True when some UIB segment has ZZZ as both its UIB-060-02 and UIB-070-02 qualifiers and
        /// a fixed hub identifier in UIB-060-01, -03 or -04. Initialize uses it to decide which
        /// header fields hold the source UID and the order number.
        /// </summary>
        private bool HeaderHasLevelTwoSecurity
        {
            get
            {
                var root = m_oXmlInboundRequest.SelectSingleNode("root/UIB[./UIB-060/UIB-060-02='ZZZ' and ./UIB-070/UIB-070-02='ZZZ' and (./UIB-060/UIB-060-01='RXHUB' or ./UIB-060/UIB-060-03='RXHUB' or ./UIB-060/UIB-060-04='RXHUB')]");
                if (root == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Builds the patient element for a medication history response. It has the same attributes
        /// as CreatePatientSegment, but the identification is built with SSN validation, is
        /// appended only when it has children, and comes before phones and Email.
        /// </summary>
        protected void CreateMedHXPatientSegment(XmlElement oXmlPatient, XmlElement oXmlSourcePatient)
        {
            // patient basic information
            oXmlPatient.SetAttribute("DOB", m_oFormat.formatDateWithPunctuation(extractRequestNodeValue("PTT-020-01")));
            oXmlPatient.SetAttribute("lastName",    extractRequestNodeValue("PTT-030-01"));
            oXmlPatient.SetAttribute("firstName",   extractRequestNodeValue("PTT-030-02"));
            oXmlPatient.SetAttribute("middle",      extractRequestNodeValue("PTT-030-03"));
            oXmlPatient.SetAttribute("suffix",      extractRequestNodeValue("PTT-030-04"));
            oXmlPatient.SetAttribute("prefix",      extractRequestNodeValue("PTT-030-05"));
            oXmlPatient.SetAttribute("gender",      extractRequestNodeValue("PTT-040-01"));
            oXmlPatient.SetAttribute("address",     extractRequestNodeValue("PTT-060-01"));
            oXmlPatient.SetAttribute("city",        extractRequestNodeValue("PTT-060-02"));
            oXmlPatient.SetAttribute("state",       extractRequestNodeValue("PTT-060-03"));
            oXmlPatient.SetAttribute("zip",         m_oFormat.formatZipEldeNorhPunctuation(extractRequestNodeValue("PTT-060-04")));
            string sAddressType = extractRequestNodeValue("PTT-060-05");
            if (sAddressType.Equals("AD2"))
            {
                oXmlPatient.SetAttribute("address2", extractRequestNodeValue("PTT-060-06"));
            }

            // identification
            int identificationlNum = m_oXmlInboundRequest.SelectNodes("root/PTT/PTT-050").Count;
            var identification    = oXmlPatient.OwnerDocument.CreateElement("identification");
            CreateMedHXPatientIdentificationSegment(identification, oXmlSourcePatient, "PTT-050-01", "PTT-050-02", identificationlNum);

            // contact information
            var phones = oXmlPatient.OwnerDocument.CreateElement("phones");
            var email  = oXmlPatient.OwnerDocument.CreateElement("Email");
            CreateCommunicationSegment(phones, email, oXmlSourcePatient, "PTT-070-01", "PTT-070-02");

            if (identification.ChildNodes.Count > 0)
            {
                oXmlPatient.AppendChild((XmlElement)identification.CloneNode(true));
            }
            oXmlPatient.AppendChild((XmlElement)phones.CloneNode(true));
            oXmlPatient.AppendChild((XmlElement)email.CloneNode(true));

            CreateMedHXPatientIdentificationAttribute(oXmlPatient);
        }

        /// <summary>
        /// Works like CreatePatientIdentificationAttribute, except that an SY value failing
        /// IsSSNValid is skipped: the continue inside the switch moves to the next pair before any
        /// attribute is written.
        /// </summary>
        protected void CreateMedHXPatientIdentificationAttribute(XmlElement oXmlPatient)
        {
            int totalNum = m_oXmlInboundRequest.SelectNodes("root/PTT/PTT-050").Count;
            for (int i = 0; i < totalNum; i++)
            {
                string identificationValue      = extractRequestNthNodeValue("PTT-050-01", i);
                string identificationQualifier  = extractRequestNthNodeValue("PTT-050-02", i);
                if (!string.IsNullOrEmpty(identificationValue) && !string.IsNullOrEmpty(identificationQualifier))
                {
                    string attributeName = "";
                    switch (identificationQualifier)
                    {
                        case "SY":
                            attributeName = "SSN";
                            if (!m_oFormat.IsSSNValid(identificationValue))
                            {
                                continue;
                            }
                            identificationValue = m_oFormat.formatSSNWithPunctuation(identificationValue);
                            break;

                        case "94":
                            attributeName = "externalID";
                            break;
                    }
                    if (!string.IsNullOrEmpty(attributeName))
                    {
                        oXmlPatient.SetAttribute(attributeName, identificationValue);
                    }
                }
            }
        }
        /// <summary>
        /// Adds one reference element per PTT-050 pair up to segmentCount. It skips pairs with an
        /// empty part, SY values failing IsSSNValid, and qualifiers MapReferenceType does not know.
        /// Unlike CreateIdentificationSegment, it does not stop at the first empty pair.
        /// </summary>
        protected void CreateMedHXPatientIdentificationSegment(XmlElement oXmlIdentification, XmlElement oXmlSource, string sIdentificationNumberTag, string sIdentificationQualifierTag, int segmentCount)
        {
            for (int i = 0; i < segmentCount; i++)
            {
                string qualifier    = extractRequestNthNodeValueFromElement(oXmlSource, sIdentificationQualifierTag, i);
                string number       = extractRequestNthNodeValueFromElement(oXmlSource, sIdentificationNumberTag, i);

                if (!string.IsNullOrEmpty(qualifier) && !string.IsNullOrEmpty(number))
                {
                    if (qualifier.Equals("SY"))
                    {
                        if (!m_oFormat.IsSSNValid(number))
                        {
                            continue;
                        }
                    }
                    string name = "";
                    string tagName = "";
                    string type = "";
                    if (MapReferenceType(qualifier, ref name, ref tagName, ref type))
                    {
                        var reference = oXmlIdentification.OwnerDocument.CreateElement(name);
                        reference.SetAttribute("referenceTypeCode", qualifier);
                        reference.SetAttribute("referenceType", type);
                        reference.InnerText = number;
                        oXmlIdentification.AppendChild(reference);
                    }
                }
            }
        }

        /// <summary>
        /// Processing error and status messages go through the inbound record; without one, these
        /// overrides do nothing.
        /// </summary>
        protected override void CreateProcessingErrorMessage(string description)
        {
            if (m_erxInbound != null)
            {
                m_erxInbound.CreateProcessingErrorMessage(description);
            }
        }

        protected override void CreateProcessingStatusMessage(string description)
        {
            if (m_erxInbound != null)
            {
                m_erxInbound.eRxMessageType.CreateProcessingStatusMessage(description);
            }
        }

        /// <summary>
        /// Needs both the inbound record and a message type; the message type creates the send
        /// error message for the inbound UID.
        /// </summary>
        protected override void CreateSendErrorMessage(ListeRxMessageType eRxMessageType, string description)
        {
            if (m_erxInbound != null)
            {
                if (eRxMessageType != null)
                {
                    eRxMessageType.CreateSendErrorMessage(m_erxInbound.eRxInboundUid);
                }
            }
        }

        /// <summary>
        /// Skips the base lookup when the preloaded outbound is a medication history request with
        /// the current order number; otherwise falls back to the base query.
        /// </summary>
        protected override cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound LocateeRxMedicationHistoryOutbound()
        {
            if (m_eRxOutbound != null)
            {
                if (m_eRxOutbound is eRxMedicationHistoryOutbound)
                {
                    var mho = m_eRxOutbound as eRxMedicationHistoryOutbound;
                    if (mho.OrderNumber.Equals(m_sOrderNumber))
                    {
                        return mho;
                    }
                }
            }
            return base.LocateeRxMedicationHistoryOutbound();
        }
        #endregion

        /// <summary>
        /// Reads from the inbound record first, then from a medication history outbound's
        /// ResponseXML, and otherwise returns an empty string. The setter writes to both when both
        /// exist, so one assignment fills the inbound and the outbound record.
        /// </summary>
        protected string MessageXML
        {
            get
            {
                string response = string.Empty;
                if (m_erxInbound != null)
                {
                    return m_erxInbound.MessageXML;
                }
                else if (m_eRxOutbound != null)
                {
                    if (m_eRxOutbound is eRxMedicationHistoryOutbound)
                    {
                        return (m_eRxOutbound as eRxMedicationHistoryOutbound).ResponseXML;
                    }
                }
                return string.Empty;
            }
            set
            {
                if (m_erxInbound != null)
                {
                    m_erxInbound.MessageXML = value;
                }
                if (m_eRxOutbound != null)
                {
                    if (m_eRxOutbound is eRxMedicationHistoryOutbound)
                    {
                        (m_eRxOutbound as eRxMedicationHistoryOutbound).ResponseXML = value;
                    }
                }
            }
        }

        /// <summary>
        /// Backed only by the inbound record: without one, the getter returns Guid.Empty and the
        /// setter discards the value.
        /// </summary>
        protected Guid ProviderUid
        {
            get
            {
                if (m_erxInbound != null)
                {
                    return m_erxInbound.ProviderUid;
                }
                return Guid.Empty;
            }
            set
            {
                if (m_erxInbound != null)
                {
                    m_erxInbound.ProviderUid = value;
                }
            }
        }

        /// <summary>
        /// Prefers the stored MessageID. When that column is null it uses the inbound UID in 'N'
        /// format (32 hex digits, no hyphens). Without an inbound record it uses the medication
        /// history outbound's UID in the same format.
        /// </summary>
        protected string MessageID
        {
            get
            {
                if (m_erxInbound != null)
                {
                    if (!m_erxInbound.IsDBNullValue("MessageID"))
                    {
                        return m_erxInbound.MessageID;
                    }
                    return m_erxInbound.eRxInboundUid.ToString("N");
                }
                else if (m_eRxOutbound != null)
                {
                    if (m_eRxOutbound is eRxMedicationHistoryOutbound)
                    {
                        return (m_eRxOutbound as eRxMedicationHistoryOutbound).eRxMedicationHistoryOutboundUid.ToString("N");
                    }
                }
                return string.Empty;
            }
            set
            {
                if (m_erxInbound != null)
                {
                    m_erxInbound.MessageID = value;
                }
            }
        }

        /// <summary>
        /// Returns the inbound record's context, else a medication history outbound's context, else
        /// the processor's own objectContext. CreatlanleRiationHistoryResponse runs its queries and
        /// creates its records through it.
        /// </summary>
        protected ObjectContext Context
        {
            get
            {
                if (m_erxInbound != null)
                {
                    return m_erxInbound.Context;
                }
                else if (m_eRxOutbound != null)
                {
                    if (m_eRxOutbound is eRxMedicationHistoryOutbound)
                    {
                        return (m_eRxOutbound as eRxMedicationHistoryOutbound).Context;
                    }
                }
                return objectContext;
            }
        }

        /// <summary>
        /// Returns the inbound receive time when available, otherwise the current UTC time, so
        /// history processed without an inbound record is stamped with the processing time.
        /// </summary>
        protected DateTime DateTimeReceived
        {
            get
            {
                if (m_erxInbound != null)
                {
                    return m_erxInbound.DateTimeReceived;
                }
                return DateTime.UtcNow;
            }
        }
    }
}
