/*
 * Wraps an inbound ePrescribe message whose MessageXML is parsed once, on first use, and cached.
 * Element paths are derived from the root element name and the message type. The read-only
 * properties pull attributes from the provider, patient and medication elements, returning empty
 * text when an element is missing, and GetProperty exposes most of them by name to grid lookups.
 * Separate helpers read the same medication attributes from an element the caller passes in. The
 * row can also raise notification Messages, such as refill requests routed to the provider and
 * processing errors routed to a user group, and can check an XML SPI against the provider's stored
 * SPI values. eRxInboundSort orders rows by clearinghouse, then by time received.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Business Object Class for eRxInbound business object.
    /// </summary>
    public class eRxInbound : eRxInboundBase
    {
        #region Private Member Variables
        //this is cached when we first need to access XML elements to improve performance
        private XmlDocument _messageXML;

        //these tags are used to querying different nodes of the XML document
        private string _messageElementTag = "";
        /// <summary>
        /// Every path is filled in by MessageXmlDoc on its first successful parse. Until
        /// MessageXmlDoc has been read, they are all empty and the element properties return null.
        /// </summary>
        private string _physicianElementTag = "";
        private string _patientElementTag = "";
        private string _medicationElementTag = "";
        private string _medicationRequestElementTag = "";
        #endregion Private Member Variables

        #region Constructors
        /// <summary>
        ///  Constructor for an object within the business tier
        /// </summary>
        /// <param name="aRow">The DataRow containing the data for the object</param>
        /// <param name="aContext">The ObjectContext containing the transaction boundaries for the object</param>
        protected internal eRxInbound(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Create the RefillRequestMessage
        /// </summary>
        /// <param name="sPatientName">Patient Name</param>
        public void CreateRefillRequestMessage(string sPatientName)
        {
            // This creates a refill-type Message and its refill-request child, which shares the
            // Message's MessageUid. The body names the master pharmacy and the patient name
            // supplied by the caller.
            MessageFactory objMessageFactory = new MessageFactory(context);
            Message objMessage = objMessageFactory.CreateObject();
            objMessage.MessageTypeUid = SystemGuid.ERxRefillMessageType;

            MessageERxRefillRequestFactory objMessageRxFactory = new MessageERxRefillRequestFactory(objMessage.Context);
            MessageERxRefillRequest objMessageRx = objMessageRxFactory.CreateObject(objMessage.MessageUid);
            objMessage.MessageERxRefillRequestMessage.eRxInboundUid = this.eRxInboundUid;
            objMessage.MessageERxRefillRequestMessage.Body = "Electronic Prescription Refill Request from " + this.MasterPharmacy.Name + " for " + sPatientName;

            // PersonUid is set only when MapPatient finds a patient. An empty result leaves the
            // Message without a person.
            Guid patientUid = this.eRxMessageType.MapPatient();
            if (patientUid != System.Guid.Empty) objMessage.PersonUid = patientUid;
            // DAW and RefillQuantity come from the parsed medication element. RefillQuantity
            // throws for text that does not convert to a short, so this copy can fail after the
            // Message has been created.
            objMessage.MessageERxRefillRequestMessage.DAW = this.DAW;
            objMessage.MessageERxRefillRequestMessage.RefillQuantity = this.RefillQuantity;

            MessageUserFactory objMsgUserFactory = new MessageUserFactory(objMessage.Context);
            MessageUser objMsgUser = objMsgUserFactory.CreateObject();
            objMsgUser.MessageUid = objMessage.MessageUid;
            // Refill requests are addressed to the single provider user through UserUid.
            // Processing errors, by contrast, go to a user group.
            objMsgUser.UserUid = this.ProviderUid;
        }

        /// <summary>
        /// Create the ProcessingErrorMessage
        /// </summary>
        /// <param name="sMessage">Error Message</param>
        public void CreateProcessingErrorMessage(string sMessage)
        {
            // Uses the same routing rule as eligibility send errors. Everyone is the default
            // unless a PracticeSettings row exists, in which case the first row's routing group is
            // used.
            Guid UserGroupUid = SystemGuid.Everyone;
            // check if there is an error mapping in the Practice Setting
            PracticeSettingsFactory objPracticeSettingsFactory = new PracticeSettingsFactory(context);
            IEntityObjectList<PracticeSettings> objPracticeSettingsList = objPracticeSettingsFactory.FindAllObjects();

            if (objPracticeSettingsList.Count > 0)
            {
                UserGroupUid = objPracticeSettingsList[0].RouteRxMessageSendErrorToUserGroupUid;
            }

            MessageFactory objMessageFactory = new MessageFactory(context);
            Message objMessage = objMessageFactory.CreateObject();
            // Processing errors use the general Rx message type with a MessageRx child linked to
            // this inbound row. The body is the fixed prefix followed by the caller's text.
            objMessage.MessageTypeUid = ListMessageType.RxMessageType;

            MessageRxFactory objMessageRxFactory = new MessageRxFactory(objMessage.Context);
            MessageRx objMessageRx = objMessageRxFactory.CreateObject(objMessage.MessageUid);
            objMessage.MessageRxMessage.eRxInboundUid = this.eRxInboundUid;
            objMessage.MessageRxMessage.Body = "ePrescribe Processing Error: " + sMessage;
            objMessage.MessageSubTypeUid = ListMessageSubType.InboundMessageProcessingErrorSubTypeUid;

            MessageUserFactory objMsgUserFactory = new MessageUserFactory(objMessage.Context);
            MessageUser objMsgUser = objMsgUserFactory.CreateObject();
            objMsgUser.MessageUid = objMessage.MessageUid;
            objMsgUser.UserGroupUid = UserGroupUid;
        }

        /// <summary>
        /// Get Medication Name from XML
        /// </summary>
        /// <param name="medicationElement">Medication Element</param>
        /// <returns>Medication Name</returns>
        public string MedicationNameFromXML(XmlElement medicationElement)
        {
            // These helpers read from the element the caller passes rather than from the cached
            // document, and each returns "" for a null element or a missing attribute.
            if (medicationElement != null)
                return medicationElement.GetAttribute("name");
            else
                return "";
        }

        /// <summary>
        /// Get Medication SIG from XML
        /// </summary>
        /// <param name="medicationElement">Medication Element</param>
        /// <returns>Medication SIG</returns>
        public string MedicationSIGFromXML(XmlElement medicationElement)
        {
            // The SIG is returned only when the element has a non-empty name. That name check also
            // stands in for the null check on the element.
            if (!string.IsNullOrEmpty(MedicationNameFromXML(medicationElement)))
                return medicationElement.GetAttribute("sig");
            else
                return "";
        }

        /// <summary>
        /// Get Medication Date from XML
        /// </summary>
        /// <param name="medicationElement">Medication Element</param>
        /// <returns>Medication Date</returns>
        public string MedicationDateFromXML(XmlElement medicationElement)
        {
            // Despite the method name, the value returned is the raw daysSupply attribute, for
            // example "30".
            if (medicationElement != null)
                return medicationElement.GetAttribute("daysSupply");
            else
                return "";
        }

        /// <summary>
        /// Get Medication Quantity from XML
        /// </summary>
        /// <param name="medicationElement">Medication Element</param>
        /// <returns>Medication Quantity</returns>
        public string MedicationQuantityFromXML(XmlElement medicationElement)
        {
            if (medicationElement != null)
                return medicationElement.GetAttribute("quantity");
            else
                return "";
        }

        /// <summary>
        /// Get the DAW from XML
        /// </summary>
        /// <param name="medicationElement">Medication Element</param>
        /// <returns>Patient DAW</returns>
        public bool DAWFromXML(XmlElement medicationElement)
        {
            // True only when the attribute is exactly "1"; "Y", "true" and a missing value all
            // give false.
            return medicationElement != null && medicationElement.GetAttribute("DAW") == "1";
        }

        /// <summary>
        /// Get the Refill Quantity from the XML
        /// </summary>
        /// <param name="medicationElement">Medication Element</param>
        /// <returns>Medication Refill Quantity</returns>
        public short RefillQuantityFromXML(XmlElement medicationElement)
        {
            if (medicationElement != null)
            {
                string numRefills = medicationElement.GetAttribute("numRefills");
                // A missing value or BRIRIREN (any letter case) gives 0, so 0 cannot tell "none" apart
                // from "as needed". Text that is not a number, or that is outside the short range,
                // throws.
                if (string.IsNullOrEmpty(numRefills) || numRefills.Equals("BRIRIREN", StringComparison.OrdinalIgnoreCase))
                    return 0;
                else
                    return Convert.ToInt16(numRefills);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Get Medication Comment from XML
        /// </summary>
        /// <param name="medicationElement">Medication Element</param>
        /// <returns>Medication Comment</returns>
        public string MedicationCommentFromXML(XmlElement medicationElement)
        {
            if (medicationElement != null)
                return medicationElement.GetAttribute("comment");
            else
                return "";
        }

        /// <summary>
        /// Get Medication Quantity Qualifier from XML
        /// </summary>
        /// <param name="medicationElement">Medication Element</param>
        /// <returns>Medication Quantity Qualifier</returns>
        public string MedicationQuantityQualifierFromXML(XmlElement medicationElement)
        {
            if (medicationElement != null)
                return medicationElement.GetAttribute("quantityQualifier");
            else
                return "";
        }

        /// <summary>
        /// Format Pharmacy's properties using MessageXML
        /// </summary>
        /// <returns></returns>
        public string PharmacyFromXML()
        {
            StringBuilder sbMsg = new StringBuilder();

            return sbMsg.ToString();
        }

        /// <summary>
        /// Format Provider's properties using MessageXML
        /// </summary>
        /// <returns></returns>
        public string ProviderFromXML()
        {
            // Produces three lines: "full name;type:number", the address, and city/state/zip. For
            // example, "Dr A B;NPI:123", then "1 Main", then "Town, ST 00000".
            StringBuilder sbMsg = new StringBuilder();
            sbMsg.AppendLine(this.PhysicianFullName + ";" + this.PhysicianReferenceType + ":" + this.PhysicianReferenceNumber);
            sbMsg.AppendLine(this.PhysicianAddress);
            sbMsg.AppendLine(this.PhysicianCityStateZip);

            return sbMsg.ToString();
        }

        /// <summary>
        /// Get Provider SPI from the xml
        /// </summary>
        public string ProviderSPIFromXML(Guid ProviderUid)
        {
            // An empty uid or a missing provider element gives "". Otherwise the SPI attribute is
            // returned only after it has been matched against stored SPI values.
            string sSPI = "";

            if (!ProviderUid.Equals(Guid.Empty) && this.PhysicianElement != null)
            {
                sSPI = this.PhysicianElement.GetAttribute("SPI");
                if (!string.IsNullOrEmpty(sSPI))
                {
                    // Need to check ClaimFormatValue to see if we can find the SPICode to make sure the SPI is really belong to the provider.
                    DynamicQualifier qual = new DynamicQualifier();

                    // The lookup keeps ClaimFormatValue rows whose value type is the SPI type and
                    // whose value equals the SPI from the XML.
                    qual.AppendCondition("ClaimFormatValueTypeUid", SystemGuid.SPIClaimFormatValueTypeUid);
                    qual.AppendCondition("Value", sSPI);

                    ClaimFormatValueFactory factoryCF;
                    factoryCF = new ClaimFormatValueFactory(Context);
                    FetchSpecification fs = new FetchSpecification(factoryCF.EntityMap);
                    fs.Qualifier = qual.Qualifer;
                    IEntityObjectList<ClaimFormatValue> listCF = factoryCF.Find(fs);

                    if (listCF.Count > 0)
                    {
                        // Only the first match is checked. When the SPI belongs to another
                        // provider, an empty string is returned; an SPI not on file is returned as is.
                        if (listCF[0].ProviderUid.Equals(ProviderUid)) sSPI = listCF[0].Value; else sSPI = "";
                    }
                }
            }

            return sSPI;
        }

        /// <summary>
        /// Format Patient's properties using MessageXML
        /// </summary>
        /// <returns></returns>
        public string PatientFromXML()
        {
            // Produces four lines: "full name;DOB:value", the address, city/state/zip, and the
            // formatted phones from PatientPhone.
            StringBuilder sbMsg = new StringBuilder();
            sbMsg.AppendLine(this.PatientFullName + ";DOB:" + PatientDOB);
            sbMsg.AppendLine(this.PatientAddress);
            sbMsg.AppendLine(this.PatientCityStateZip);
            sbMsg.AppendLine(PatientPhone);

            return sbMsg.ToString();
        }

        /// <summary>
        /// Format the Patient's Insurance
        /// </summary>
        /// <returns></returns>
        public string MedicationInsuranceFromXML()
        {
            throw new ApplicationException("Method or property had not been implemented yet.");
        }

        /// <summary>
        /// Format the Patient's Insurance
        /// </summary>
        /// <param name="AccountUid">Account Uid</param>
        /// <returns></returns>
        public string MedicationInsuranceFromXML(Guid AccountUid)
        {
            throw new ApplicationException("Method or property had not been implemented yet.");
        }

        /// <summary>
        /// Assign Physician Patient Custom Properties to parameter propName
        /// This method is called by the grid in Lookup Patient
        /// </summary>
        /// <param name="propName">Property Name</param>
        /// <returns></returns>
        public override object GetProperty(string propName)
        {
            // Maps the column names a grid asks for onto the XML-backed properties. Any other
            // name, including PatientGender, MedicationStrength, RefillQuantity, DAWText and Form,
            // falls through to the base class.
            switch (propName)
            {
                case "PhysicianFullName":
                    return PhysicianFullName;
                case "PhysicianAddress":
                    return PhysicianAddress;
                case "PhysicianCityStateZip":
                    return PhysicianCityStateZip;
                case "PhysicianPhone":
                    return PhysicianPhone;
                case "PhysicianReferenceNumber":
                    return PhysicianReferenceNumber;
                case "PhysicianReferenceType":
                    return PhysicianReferenceType;
                case "PatientFirstName":
                    return PatientFirstName;
                case "PatientLastName":
                    return PatientLastName;
                case "PatientFullName":
                    return PatientFullName;
                case "PatientAddress":
                    return PatientAddress;
                case "PatientCityStateZip":
                    return PatientCityStateZip;
                case "PatientZip":
                    return PatientZip;
                case "PatientPhone":
                    return PatientPhone;
                case "PatientDOB":
                    return PatientDOB;
                case "PatientSSN":
                    return PatientSSN;
                case "PatientExternalID":
                    return PatientExternalID;
                case "MedicationName":
                    return MedicationName;
                case "MedicationSIG":
                    return this.MedicationSIG;
                case "MedicationDate":
                    return this.MedicationDate;
                case "MedicationQuantity":
                    return MedicationQuantity;
                case "DAW":
                    // DAW is returned as a boxed bool, unlike the string values returned by the
                    // other cases.
                    return DAW;
                case "MedicationComment":
                    return MedicationComment;
                case "MedicationQuantityQualifier":
                    return MedicationQuantityQualifier;
                case "MedicationNDC":
                    return MedicationNDC;
                default:
                    return base.GetProperty(propName);
            }
        }
        #endregion Pubic Methods

        #region Private MessageXML Support
        /// <summary>
        /// Parses MessageXML once and caches the result in _messageXML. Later changes to MessageXML
        /// are not picked up while the cache is set.
        /// </summary>
        private XmlDocument MessageXmlDoc
        {
            get
            {
                if (_messageXML == null)
                {
                    if (!string.IsNullOrEmpty(MessageXML))
                    {
                        _messageXML = new XmlDocument();
                        _messageXML.LoadXml(MessageXML);

                        //get the root document element name
                        string rootElement = _messageXML.DocumentElement.Name.Trim();

                        //NOTE, leading slash tells it to start looking at root, not some 
                        //children node of context node
                        _messageElementTag = string.Format("/{0}/msg", rootElement);
                        _physicianElementTag = string.Format("/{0}/provider", rootElement);
                        _patientElementTag = string.Format("/{0}/patient", rootElement);
                        // The message type decides where the medication element lives. Change
                        // requests read medicationPrescribed/med and also set the
                        // medicationRequested/med path, history responses read
                        // medicationDispensed/med, and all other types read a direct med child.
                        // Only change requests get a request path, so MedicationRequestElement is
                        // null for every other type.
                        if (this.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_change_request))
                        {
                            _medicationElementTag = string.Format("/{0}/medicationPrescribed/med", rootElement);
                            _medicationRequestElementTag = string.Format("/{0}/medicationRequested/med", rootElement);
                        }
                        else if (this.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_response))
                        {
                            _medicationElementTag = string.Format("/{0}/medicationDispensed/med", rootElement);
                        }
                        else
                        {
                            _medicationElementTag = string.Format("/{0}/med", rootElement);
                        }
                    }
                    else
                    {
                        //clear out these tag values so we don't try to look the nodes
                        _messageElementTag = "";
                        _physicianElementTag = "";
                        _patientElementTag = "";
                        _medicationElementTag = "";
                        _medicationRequestElementTag = "";

                        return null;
                    }
                }
                return _messageXML;
            }
        }

        private XmlElement MessageElement
        {
            get
            {
                // MessageXmlDoc must be evaluated before the path check, because that call is what
                // fills the path. The short-circuit && guarantees this order and also makes
                // _messageXML non-null for the select below.
                if (MessageXmlDoc != null && !string.IsNullOrEmpty(_messageElementTag))
                {
                    // When several nodes match the absolute path, SelectSingleNode returns the
                    // first one in document order.
                    XmlNode retVal = _messageXML.SelectSingleNode(_messageElementTag);

                    if (retVal != null)
                        return (XmlElement)retVal;
                    else
                        return null;
                }
                else
                {
                    return null;
                }
            }
        }

        private XmlElement PhysicianElement
        {
            get
            {
                // Follows the same pattern as MessageElement, but for the provider path.
                if (MessageXmlDoc != null && !string.IsNullOrEmpty(_physicianElementTag))
                {
                    XmlNode retVal = _messageXML.SelectSingleNode(_physicianElementTag);

                    if (retVal != null)
                        return (XmlElement)retVal;
                    else
                        return null;
                }
                else
                {
                    return null;
                }
            }
        }

        public XmlElement PatientElement
        {
            get
            {
                // Follows the same pattern again for the patient path. This accessor is public,
                // unlike the message, provider and medication accessors.
                if (MessageXmlDoc != null && !string.IsNullOrEmpty(_patientElementTag))
                {
                    XmlNode retVal = _messageXML.SelectSingleNode(_patientElementTag);

                    if (retVal != null)
                        return (XmlElement)retVal;
                    else
                        return null;
                }
                else
                {
                    return null;
                }
            }
        }

        private XmlElement MedicationElement
        {
            get
            {
                // The medication path depends on the message type that was chosen when the
                // document was first parsed.
                if (MessageXmlDoc != null && !string.IsNullOrEmpty(_medicationElementTag))
                {
                    XmlNode retVal = _messageXML.SelectSingleNode(_medicationElementTag);

                    if (retVal != null)
                        return (XmlElement)retVal;
                    else
                        return null;
                }
                else
                {
                    return null;
                }
            }
        }

        private string RequestType
        {
            get
            {
                // "Unknown" means there is no XML at all. A document whose root lacks
                // requestCodeName gives "" instead.
                XmlDocument doc = MessageXmlDoc;

                if (doc != null && doc.DocumentElement != null)
                {
                    return doc.DocumentElement.GetAttribute("requestCodeName");
                }
                else
                    return "Unknown";
            }
        }

        public string MessageReferenceNumber
        {
            get { return MessageElement.GetAttribute("msgRef"); }
        }

        public string DialogReference
        {
            get { return MessageElement.GetAttribute("dlgRef"); }
        }

        public string PhysicianFullName
        {
            get
            {
                if (PhysicianElement != null)
                {
                    string middleName = PhysicianElement.GetAttribute("middleName");

                    // An empty middle name collapses to a single space between first and last. For
                    // example, prefix "Dr", first "A", no middle, last "B" and no suffix give "Dr
                    // A B " before the trim and "Dr A B" after it. With middle "C", the result is
                    // "Dr A C B".
                    middleName = middleName.Trim() == "" ? " " : " " + middleName + " ";

                    string txt = PhysicianElement.GetAttribute("prefix") + " " +
                        PhysicianElement.GetAttribute("firstName") + middleName + PhysicianElement.GetAttribute("lastName") + " " +
                        PhysicianElement.GetAttribute("suffix");
                    return txt.Trim();
                }
                else
                    return "";
            }
        }

        public string PhysicianAddress
        {
            get
            {
                if (PhysicianElement != null)
                {
                    // The provider address reads the "address" attribute and joins address2 with a
                    // bare comma. For example, "1 Main" and "Ste 2" give "1 Main,Ste 2".
                    string address = PhysicianElement.GetAttribute("address");
                    string address2 = PhysicianElement.GetAttribute("address2");

                    return address + (address2 == "" ? "" : ",") + address2;
                }
                else
                    return "";
            }
        }

        public string PhysicianCityStateZip
        {
            get
            {
                if (PhysicianElement != null)
                {
                    string city = PhysicianElement.GetAttribute("city");
                    string state = PhysicianElement.GetAttribute("state");
                    string zip = PhysicianElement.GetAttribute("zip");

                    string txt = city + ", " + state + " " + zip;

                    // If all three parts are empty, the text ",  " trims to "," and an empty
                    // string is returned.
                    if (txt.Trim() == ",") return ""; else return txt;
                }
                else
                    return "";
            }
        }

        public string PhysicianPhone
        {
            get
            {
                if (PhysicianElement != null)
                {
                    // The phone and reference attributes are trimmed, unlike the patient name
                    // parts, which are returned as stored.
                    return PhysicianElement.GetAttribute("phone").Trim();
                }
                else
                    return "";
            }
        }

        public string PhysicianReferenceNumber
        {
            get
            {
                if (PhysicianElement != null)
                {
                    return PhysicianElement.GetAttribute("referenceNumber").Trim();
                }
                else
                    return "";
            }
        }

        public string PhysicianReferenceType
        {
            get
            {
                if (PhysicianElement != null)
                {
                    return PhysicianElement.GetAttribute("referenceType").Trim();
                }
                else
                    return "";
            }
        }

        public string PatientFullName
        {
            get
            {
                if (PatientElement != null)
                {
                    string middleName = PatientElement.GetAttribute("middleName");

                    // Uses the same spacing rule as PhysicianFullName, applied to the patient
                    // element.
                    middleName = middleName.Trim() == "" ? " " : " " + middleName + " ";

                    string txt = PatientElement.GetAttribute("prefix") + " " +
                        PatientElement.GetAttribute("firstName") + middleName + PatientElement.GetAttribute("lastName") + " " +
                        PatientElement.GetAttribute("suffix");
                    return txt.Trim();
                }
                else
                    return "";
            }
        }

        public string PatientFirstName
        {
            get
            {
                if (PatientElement != null)
                {
                    return PatientElement.GetAttribute("firstName");
                }
                else
                    return "";
            }
        }

        public string PatientLastName
        {
            get
            {
                if (PatientElement != null)
                {
                    return PatientElement.GetAttribute("lastName");
                }
                else
                    return "";
            }
        }

        public string PatientDOB
        {
            get
            {
                if (PatientElement != null)
                {
                    return PatientElement.GetAttribute("DOB");
                }
                else
                    return "";
            }
        }

        public string PatientAddress
        {
            get
            {
                if (PatientElement != null)
                {
                    string address1 = PatientElement.GetAttribute("address");
                    string address2 = PatientElement.GetAttribute("address2");

                    // Unlike the provider address, the patient address joins the two parts with ",
                    // ". For example, "1 Main" and "Apt 4" give "1 Main, Apt 4".
                    return address1 + (address2 == "" ? "" : ", ") + address2;
                }
                else
                    return "";
            }
        }

        public string PatientCityStateZip
        {
            get
            {
                if (PatientElement != null)
                {
                    string city = PatientElement.GetAttribute("city");
                    string state = PatientElement.GetAttribute("state");
                    string zip = PatientElement.GetAttribute("zip");

                    string txt = city + ", " + state + " " + zip;

                    if (txt.Trim() == ",") return ""; else return txt;
                }
                else
                    return "";
            }
        }

        public string PatientZip
        {
            get
            {
                if (PatientElement != null)
                {
                    return PatientElement.GetAttribute("zip");
                }
                else
                    return "";
            }
        }

        public string PatientPhone
        {
            get
            {
                if (PatientElement != null)
                {
                    // A non-empty phones child wins over the flat phone attribute. Entries are
                    // joined as "type number", and collection stops at the first entry with no
                    // number. For example, C 111, W 222, then an empty entry give "C 111; W 222".
                    XmlNode phones = PatientElement.SelectSingleNode("phones");
                    if (phones != null && phones.ChildNodes.Count > 0)
                    {
                        StringBuilder sbPhones = new StringBuilder();
                        foreach (XmlElement phone in phones.ChildNodes)
                        {
                            string number = phone.GetAttribute("number");
                            if (number == "")
                                break;
                            else
                            {
                                sbPhones.Append(phone.GetAttribute("type") + " " + number);
                                sbPhones.Append("; ");
                            }
                        }

                        // This cuts the trailing "; " only when something was appended. An empty
                        // result is returned as "".
                        if (sbPhones.Length > 0)
                            sbPhones.Remove(sbPhones.Length - 2, 2);

                        return sbPhones.ToString();
                    }
                    else
                    {
                        return PatientElement.GetAttribute("phone");
                    }
                }
                else
                    return "";
            }
        }

        public string PatientSSN
        {
            get
            {
                if (PatientElement != null)
                {
                    return PatientElement.GetAttribute("SSN");
                }
                else
                    return "";
            }
        }

        public string PatientExternalID
        {
            get
            {
                if (PatientElement != null)
                {
                    return PatientElement.GetAttribute("externalID");
                }
                else
                    return "";
            }
        }

        public string PatientGender
        {
            get
            {
                if (PatientElement != null)
                {
                    return PatientElement.GetAttribute("gender");
                }
                else
                    return "";
            }
        }

        public string MedicationName
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("name");
                else
                    return "";
            }
        }

        public string MedicationStrength
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("strength");
                else
                    return "";
            }
        }

        public string MedicationStrengthUnits
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("strengthUnits");
                else
                    return "";
            }
        }

        public string MedicationSIG
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("sig");
                else
                    return "";
            }
        }

        public string MedicationDate
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("daysSupply");
                else
                    return "";
            }
        }

        public string MedicationQuantity
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("quantity");
                else
                    return "";
            }
        }

        public string DAWText
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("DAW");
                else
                    return "";
            }
        }

        public bool DAW
        {
            get
            {
                // True only when the DAW attribute is exactly "1". A missing medication element
                // gives false.
                return (DAWText == "1");
            }
        }

        public short RefillQuantity
        {
            get
            {
                if (MedicationElement != null)
                {
                    string numRefills = MedicationElement.GetAttribute("numRefills");
                    // The same rules as RefillQuantityFromXML: a missing value or BRIRIREN gives 0, and
                    // text that is not a number throws.
                    if (string.IsNullOrEmpty(numRefills) || numRefills.Equals("BRIRIREN", StringComparison.OrdinalIgnoreCase))
                        return 0;
                    else
                        return Convert.ToInt16(numRefills);
                }
                else
                {
                    return (short)0;
                }
            }
        }

        public string MedicationComment
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("comment");
                else
                    return "";
            }
        }

        public string MedicationQuantityQualifier
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("quantityQualifier");
                else
                    return "";
            }
        }

        public string MedicationNDC
        {
            get
            {
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("ndc");
                else
                    return "";
            }
        }

        public XmlElement MedicationRequestElement
        {
            get
            {
                if (MessageXmlDoc != null && !string.IsNullOrEmpty(_medicationRequestElementTag))
                {
                    // Reading MessageXmlDoc here triggers the parse that sets this path, which is
                    // set only for change requests.
                    XmlNode retVal = MessageXmlDoc.SelectSingleNode(_medicationRequestElementTag);

                    if (retVal != null)
                        return (XmlElement)retVal;
                    else
                        return null;
                }
                else
                {
                    return null;
                }
            }
        }

        public string Form
        {
            get
            {
                // Returns the medication element's form attribute, or "" when there is no
                // medication element.
                if (MedicationElement != null)
                    return MedicationElement.GetAttribute("form");
                else
                    return "";
            }
        }
        #endregion Private MessageXML Support
    }

    public class eRxInboundSort : System.Collections.IComparer
    {
        #region IComparer Members
        /// <summary>
        /// Ordering is by PharmacyClearinghouseUid first, with DateTimeReceived breaking ties. Both
        /// arguments must be eRxInbound, or the cast fails.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y)
        {
            eRxInbound a = (eRxInbound)x;
            eRxInbound b = (eRxInbound)y;

            //sort by PharmacyGuid and then the LastModifiedDate
            //make sure the compareTo is called on the non-null side of the objects compared
            int result = a.PharmacyClearinghouseUid.CompareTo(b.PharmacyClearinghouseUid);
            if (result == 0)
                result = a.DateTimeReceived.CompareTo(b.DateTimeReceived);

            return result;
        }
        #endregion //IComparer Members
    }
}
