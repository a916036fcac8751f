/*
 * Builds, checks and reports on outbound eligibility requests held in eRxEligibilityOutbound rows.
 * SubmitERx assembles the MessageXML document from the provider, patient and an optional agent,
 * validates it with eRxMessageXML, and only on success moves the row to the
 * queued-for-transmission status. ProviderFromXML and PatientFromXML later re-parse that stored
 * MessageXML to produce multi-line display text, while MedicationInsuranceFromXML reads the
 * primary insurance from the account instead. The two CreateSendErrorMessage overloads create a
 * Message with a linked eligibility message and a MessageUser row that routes it to a user group.
 * eRxEligibilityOutboundSort orders rows by clearinghouse and then by last modification time.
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
    /// Business Object Class eRxEligibilityOutbound.
    /// </summary>
    public class eRxEligibilityOutbound : eRxEligibilityOutboundBase
    {
        #region Constructors
        /// <summary>
        ///  Constructor for an object within the business tier
        /// </summary>
        /// <param name="aRow">The DataRow containing the data for the object</param>
        /// <param name="aContext">The ObjectContext containing the transaction boundaries for the object</param>
        protected internal eRxEligibilityOutbound(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Create an error message to let user know of the send error based on the eRxInboundUid
        /// </summary>
        /// <param name="eRxInboundUid"></param>
        /// <returns></returns>
        public cyviRix.Prm.BusinessObject.MessageeRxEligibility CreateSendErrorMessage(Guid eRxInboundUid)
        {
            // The parameterless overload builds the whole message, so this overload only stamps
            // the inbound uid onto the eligibility record it returns.
            MessageeRxEligibility rxMsg = CreateSendErrorMessage();
            rxMsg.eRxInboundUid = eRxInboundUid;

            return rxMsg;
        }

        /// <summary>
        /// Create an error message to let user know of the send error
        /// </summary>
        /// <returns></returns>
        public cyviRix.Prm.BusinessObject.MessageeRxEligibility CreateSendErrorMessage()
        {
            // The Everyone group is the fallback recipient, and it is kept only when there are no
            // PracticeSettings rows. Otherwise the first row's send-error routing group replaces
            // it, and later rows are ignored.
            Guid UserGroupUid = SystemGuid.Everyone;
            // check if there is an error mapping in the Practice Setting
            PracticeSettingsFactory objPracticeSettingsFactory = new PracticeSettingsFactory(context);
            IEntityObjectList<PracticeSettings> objPracticeSettingsList = objPracticeSettingsFactory.FindAllObjects();

            if (objPracticeSettingsList.Count > 0)
            {
                UserGroupUid = objPracticeSettingsList[0].RouteRxMessageSendErrorToUserGroupUid;
            }

            // When the row has no patient of its own, the patient is resolved from the first
            // linked eligibility message's inbound eRx via its message type's MapPatient.
            Guid PersonUid = this.PatientUid;
            if (PersonUid.Equals(Guid.Empty))
            {
                eRxInbound eRxInbound = this.MessageeRxEligibilityeRxEligibilityOutbound[0].eRxInbound;
                PersonUid = eRxInbound.eRxMessageType.MapPatient();
            }

            // create the message to notify user
            MessageFactory objMessageFactory = new MessageFactory(context);
            // The Message is created first because the eligibility child record is keyed on its
            // MessageUid. The child is then reached through the Message's
            // MessageeRxEligibilityMessage navigation rather than through the local variable.
            Message objMessage = objMessageFactory.CreateObject();
            objMessage.PersonUid = PersonUid;
            objMessage.MessageTypeUid = SystemGuid.ERxEligibilityMessageType;

            MessageeRxEligibilityFactory objMessageRxFactory = new MessageeRxEligibilityFactory(objMessage.Context);
            MessageeRxEligibility objMessageRx = objMessageRxFactory.CreateObject(objMessage.MessageUid);
            objMessage.MessageeRxEligibilityMessage.eRxEligibilityOutboundUid = this.eRxEligibilityOutboundUid;
            // The body is the fixed prefix followed by whatever SendResponse holds. For example, a
            // SendResponse of "Timeout" gives "ePrescribe Send Error: Timeout".
            objMessage.MessageeRxEligibilityMessage.Body = "ePrescribe Send Error: " + this.SendResponse;
            objMessage.MessageSubTypeUid = ListMessageSubType.ElectronicTransmissionErrorSubTypeUid;

            // A MessageUser row is what delivers the message. It points at the Message and at the
            // chosen group rather than at a single user.
            MessageUserFactory objMsgUserFactory = new MessageUserFactory(objMessage.Context);
            MessageUser objMsgUser = objMsgUserFactory.CreateObject();
            objMsgUser.MessageUid = objMessage.MessageUid;
            objMsgUser.UserGroupUid = UserGroupUid;

            // The eligibility child record is returned, not the parent Message. Callers reach the
            // Message through that record.
            return objMessage.MessageeRxEligibilityMessage;
        }

        /// <summary>
        /// Submit the eligibility request. It builds the MessageXML, validates it 
        /// and changes the current status to Queued for Transmission
        /// </summary>
        /// <param name="sErrorType">Return the Error Type</param>
        /// <param name="sErrorMsg">Return the Error Message</param>
        /// <returns>true if successful</returns>
        public bool SubmitERx(Guid authorizingPrescriberAgentUid, ref string sErrorType, ref string sErrorMsg)
        {
            // Both outputs are reset first, so a caller sees empty strings after a successful
            // submit.
            sErrorType = "";
            sErrorMsg = "";

            // Missing order fields are defaulted before the XML is built. The order number becomes
            // the row uid as 32 hex digits with no hyphens, and the order time is the current UTC
            // time. These assignments stay on the row even when validation later fails.
            if (this.IsDBNullValue("OrderNumber")) this.OrderNumber = this.eRxEligibilityOutboundUid.ToString("N");
            if (this.IsDBNullValue("OrderDateTime")) this.OrderDateTime = DateTime.UtcNow;

            // start to build MessageXML
            XmlDocument xmldoc = new XmlDocument();
            // The root element carries the row uid, an empty msgRef, and dlgRef set to the order
            // number. The validation paths below all start from this "eRx" root.
            xmldoc.LoadXml("<eRx/>");
            XmlElement root = (xmldoc.SelectSingleNode("eRx") as XmlElement);

            root.SetAttribute("uid", this.eRxEligibilityOutboundUid.ToString());
            root.SetAttribute("msgRef", "");
            root.SetAttribute("dlgRef", this.OrderNumber);

            string requestDate = "";
            // A null RequestDate leaves the attribute empty. Otherwise the date is written in the
            // sortable yyyy-MM-ddTHH:mm:ss pattern.
            if (!this.IsDBNullValue("RequestDate")) requestDate = this.RequestDate.ToString("s");
            root.SetAttribute("requestDate", requestDate);

            // record only, not to send out
            if (!authorizingPrescriberAgentUid.Equals(Guid.Empty) && !authorizingPrescriberAgentUid.Equals(this.ProviderUid))
            {
                // An agent element is added only when a non-empty authorizing uid differs from the
                // provider and resolves to a Person in the context. If the lookup returns null, no
                // agent is written and SubmitByUid is left unchanged.
                Person person = this.Context.GetObjectFromTable("Person", authorizingPrescriberAgentUid) as Person;
                if (person != null)
                {
                    XmlElement agent = xmldoc.CreateElement("agent");
                    agent.SetAttribute("uid", authorizingPrescriberAgentUid.ToString());
                    agent.SetAttribute("lastName", person.LastName);
                    agent.SetAttribute("firstName", person.FirstName);
                    agent.SetAttribute("middleName", person.MiddleName);
                    agent.SetAttribute("prefix", person.Prefix);
                    agent.SetAttribute("suffix", person.Suffix);

                    xmldoc.DocumentElement.AppendChild(agent);
                    this.SubmitByUid = person.PersonUid;
                }
            }

            // append provider to MessageXML
            root.AppendChild(this.Provider.CreateProviderERxNode(xmldoc, this.ServiceSite));

            // append patient to MessageXML
            root.AppendChild(this.Patient.CreatePatientERxNode(xmldoc));

            // MessageXML is stored before any validation runs, so a failed submit still leaves the
            // built XML on the row.
            this.MessageXML = xmldoc.OuterXml;

            // validate the MessageXML
            eRxMessageXML eRxMsg = new eRxMessageXML("Eligibility", 10, 35, 25, 35, 10, 55, 55, 30, 2, 9);

            // Checks run in a fixed order: provider, then agent and responsibleParty only when
            // present, then patient, then gender. The first failure returns false, carrying
            // whatever error type and message the validator set.
            XmlElement provider = (xmldoc.SelectSingleNode("eRx/provider") as XmlElement);
            if (!eRxMsg.ValidateProviderWithLevelTwoSecurityID(provider, ref sErrorType, ref sErrorMsg)) return false;

            XmlElement agent_node = (xmldoc.SelectSingleNode("eRx/agent") as XmlElement);
            if (agent_node != null)
            {
                if (!eRxMsg.ValidateName("agent", agent_node, ref sErrorType, ref sErrorMsg)) return false;
            }

            XmlElement responsibleparty_node = (xmldoc.SelectSingleNode("eRx/responsibleParty") as XmlElement);
            if (responsibleparty_node != null)
            {
                if (!eRxMsg.ValidateName("responsibleParty", responsibleparty_node, ref sErrorType, ref sErrorMsg)) return false;
            }

            XmlElement patient = (xmldoc.SelectSingleNode("eRx/patient") as XmlElement);
            if (!eRxMsg.ValidatePatient(patient, ref sErrorType, ref sErrorMsg)) return false;
            // Gender must be exactly "M", "F" or "U", case-sensitively; "m" or an empty value
            // fails. On this failure only sErrorMsg is filled, and sErrorType stays empty.
            string sGender = patient.GetAttribute("gender");
            if (!(sGender.Equals("M") || sGender.Equals("F") || sGender.Equals("U")))
            {
                sErrorMsg = "Patient's gender is invalid. The value allowed for Eligibility is F - Female, M - Male, U - Unknown";
                return false;
            }

            // The status changes only on this success path, so a row that fails validation keeps
            // its previous status.
            this.eRxStatusUid = SystemGuid.eRxQueueForTransmissionStatusUid;
            return true;
        }

        /// <summary>
        /// Format Provider's properties using MessageXML
        /// </summary>
        /// <returns></returns>
        public string ProviderFromXML()
        {
            // Reads back the XML stored by SubmitERx. "//provider" takes the first provider
            // element anywhere in the document.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(this.MessageXML);

            XmlElement elProvider = (XmlElement)xmldoc.SelectSingleNode("//provider");

            StringBuilder sbMsg = new StringBuilder();
            string lName = elProvider.GetAttribute("lastName");
            string fName = elProvider.GetAttribute("firstName");
            string mName = elProvider.GetAttribute("middleName");
            string prefix = elProvider.GetAttribute("prefix");
            string suffix = elProvider.GetAttribute("suffix");

            string providerName = "";
            // The name line has the form "prefix last, first+middle suffix; SPI:x". For example,
            // prefix "Dr", last "L", first "F", suffix "MD" and SPI "9" give "Dr L, F MD; SPI:9".
            // DEA, CTP and HPI are appended only when they are non-empty.
            if (!(string.IsNullOrEmpty(prefix))) providerName = prefix + " ";

            providerName = providerName + lName + ", " + fName + mName;

            if (!(string.IsNullOrEmpty(suffix))) providerName += " " + suffix;

            providerName += "; SPI:" + elProvider.GetAttribute("SPI");
            if (!string.IsNullOrEmpty(elProvider.GetAttribute("DEA"))) providerName += "; DEA:" + elProvider.GetAttribute("DEA");
            if (!string.IsNullOrEmpty(elProvider.GetAttribute("CTP"))) providerName += "; CTP:" + elProvider.GetAttribute("CTP");
            if (!string.IsNullOrEmpty(elProvider.GetAttribute("HPI"))) providerName += "; HPI:" + elProvider.GetAttribute("HPI");
            sbMsg.AppendLine(providerName);

            sbMsg.AppendLine("Clinic Name:" + elProvider.GetAttribute("clinicName"));

            // address
            string address_1 = elProvider.GetAttribute("address1");
            string address_2 = elProvider.GetAttribute("address2");
            // The comma is added only when address2 has a value, so "1 Main" with no second line
            // stays "1 Main".
            sbMsg.AppendLine(address_1 + (string.IsNullOrEmpty(address_2) ? "" : ",") + address_2);

            string city = elProvider.GetAttribute("city");
            string state = elProvider.GetAttribute("state");
            string zip = elProvider.GetAttribute("zip");
            string cityStateZip = city + ", " + state + " " + zip;
            // When city, state and zip are all empty, the text is ",  ", which trims to ",". In
            // that case an empty line is written instead.
            sbMsg.AppendLine(cityStateZip.Trim().Equals(",") ? "" : cityStateZip);

            // phones
            string phone = "";
            // A non-empty phones child takes priority over the flat phone attribute. Entries
            // become "type number; " and the loop stops at the first entry with an empty number.
            // For example, W 111 followed by H 222 gives "W 111; H 222" once the trailing
            // separator is cut.
            XmlNode nPhones = elProvider.SelectSingleNode("phones");
            if (nPhones != null && nPhones.ChildNodes.Count > 0)
            {
                StringBuilder sbPhones = new StringBuilder();
                foreach (XmlElement elPhone in nPhones.ChildNodes)
                {
                    string sNumber = elPhone.GetAttribute("number");
                    if (string.IsNullOrEmpty(sNumber)) break;

                    sbPhones.Append(elPhone.GetAttribute("type") + " " + sNumber);
                    sbPhones.Append("; ");
                }
                // This removes the final "; " left by the loop. The length check keeps an
                // immediate stop, such as a first entry with no number, from removing characters
                // that are not there.
                if (sbPhones.Length > 0) sbPhones.Remove(sbPhones.Length - 2, 2);
                phone = sbPhones.ToString();
            }
            else
            {
                phone = elProvider.GetAttribute("phone");
            }
            sbMsg.AppendLine("Phones:" + phone);

            return sbMsg.ToString();
        }

        /// <summary>
        /// Format Patient's properties using MessageXML
        /// </summary>
        /// <returns></returns>
        public string PatientFromXML()
        {
            // Follows the same pattern as ProviderFromXML, but for the first patient element. DOB
            // and gender are always written, while SSN and externalID are written only when
            // present.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(this.MessageXML);

            XmlElement elPatient = (XmlElement)xmldoc.SelectSingleNode("//patient");

            StringBuilder sbMsg = new StringBuilder();
            string lName = elPatient.GetAttribute("lastName");
            string fName = elPatient.GetAttribute("firstName");
            string mName = elPatient.GetAttribute("middleName");
            string prefix = elPatient.GetAttribute("prefix");
            string suffix = elPatient.GetAttribute("suffix");

            string patientName = "";
            if (!string.IsNullOrEmpty(prefix)) patientName = prefix + " ";

            patientName = patientName + lName + ", " + fName + mName;

            if (!string.IsNullOrEmpty(suffix)) patientName += " " + suffix;

            patientName += "; DOB:" + elPatient.GetAttribute("DOB") + "; Gender:" + elPatient.GetAttribute("gender");
            if (!string.IsNullOrEmpty(elPatient.GetAttribute("SSN"))) patientName += "; SSN:" + elPatient.GetAttribute("SSN");
            if (!string.IsNullOrEmpty(elPatient.GetAttribute("externalID"))) patientName += "; externalID:" + elPatient.GetAttribute("externalID");

            sbMsg.AppendLine(patientName);

            string address_1 = elPatient.GetAttribute("address1");
            string address_2 = elPatient.GetAttribute("address2");
            sbMsg.AppendLine(address_1 + (string.IsNullOrEmpty(address_2) ? "" : ",") + address_2);

            string city = elPatient.GetAttribute("city");
            string state = elPatient.GetAttribute("state");
            string zip = elPatient.GetAttribute("zip");
            string cityStateZip = city + ", " + state + " " + zip;
            sbMsg.AppendLine(cityStateZip.Trim().Equals(",") ? "" : cityStateZip);

            // phones
            string phone = "";
            XmlNode nPhones = elPatient.SelectSingleNode("phones");
            if (nPhones != null && nPhones.ChildNodes.Count > 0)
            {
                StringBuilder sbPhones = new StringBuilder();
                foreach (XmlElement elPhone in nPhones.ChildNodes)
                {
                    string sNumber = elPhone.GetAttribute("number");
                    if (string.IsNullOrEmpty(sNumber)) break;

                    sbPhones.Append(elPhone.GetAttribute("type") + " " + sNumber);
                    sbPhones.Append("; ");
                }
                if (sbPhones.Length > 0) sbPhones.Remove(sbPhones.Length - 2, 2);
                phone = sbPhones.ToString();
            }
            else
            {
                phone = elPatient.GetAttribute("phone");
            }
            sbMsg.AppendLine("Phones:" + phone);

            return sbMsg.ToString();
        }

        /// <summary>
        /// Format the Patient's Insurance
        /// </summary>
        /// <returns></returns>
        public string MedicationInsuranceFromXML()
        {
            StringBuilder sb = new StringBuilder();

            // Without an account the result is an empty string. Otherwise the account period in
            // effect at RequestDate is used, and only the insurance whose DisplayOrder is 1 is
            // reported.
            if (!IsDBNullValue("AccountUid"))
            {
                AccountPeriod acctPeriod = this.Account.GetAccountPeriod((DateTime)this.RequestDate);
                if (acctPeriod != null)
                {
                    IEntityObjectList<AccountInsurance> responsibleParties = acctPeriod.GetOrderedInsuranceList();
                    AccountInsurance accountInsurance = responsibleParties.FindFirst("DisplayOrder = {0}", new object[] { 1 });

                    if (accountInsurance != null)
                    {
                        PersonInsurancePlan personInsurancePlan = accountInsurance.PersonInsurancePlan;

                        // The payer is the insurance carrier's corporation name, followed by a
                        // slash and the plan name.
                        sb.Append("Insurance Payer/Plan Name: " + personInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation.Name + "/" + personInsurancePlan.InsurancePlanName);
                        sb.AppendLine("Group ID: " + personInsurancePlan.PlanGroupID);
                        sb.AppendLine("Member ID: " + personInsurancePlan.PlanMemberID);
                    }
                }
            }

            return sb.ToString();
        }
        #endregion Pubic Methods

        #region Public Properties
        public string SPI
        {
            get
            {
                // The SPI is not read from MessageXML. It is computed each time from the current
                // provider and service site by eRxMessageXML.ProviderSPI.
                return eRxMessageXML.ProviderSPI(this.Provider, this.ServiceSite);
            }
        }
        #endregion Public Properties
    }

    /// <summary>
    /// Ordering is by PharmacyClearinghouseUid first, with LastModifiedDate breaking ties. Both
    /// arguments must be eRxEligibilityOutbound, because any other type fails the cast.
    /// </summary>
    public class eRxEligibilityOutboundSort : System.Collections.IComparer
    {
        #region IComparer Members
        /// <summary>
        /// Because this is an explicit interface implementation, it is reached only through an
        /// IComparer reference, such as when the comparer is passed to a non-generic sort.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y)
        {
            eRxEligibilityOutbound a = (eRxEligibilityOutbound)x;
            eRxEligibilityOutbound b = (eRxEligibilityOutbound)y;

            //sort by PharmacyGuid and then the LastModifiedDate
            //make sure the compareTo is called on the non-null side of the objects compared
            int result = a.PharmacyClearinghouseUid.CompareTo(b.PharmacyClearinghouseUid);
            if (result == 0)
                result = a.LastModifiedDate.CompareTo(b.LastModifiedDate);

            return result;
        }
        #endregion //IComparer Members
    }
}
