using System;
using System.Xml;
using System.IO;
using System.Text.RegularExpressions;

using SysType = System.Type;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;

using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class eRxMessageXML : IDisposable
    {
        #region String Value
        /// <summary>
        /// The Start time.
        /// </summary>
        protected const string sStartTime = " 12:00 PM";

        #endregion


        #region Default

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public eRxMessageXML()
        {
        }

        /// <summary>
        /// This is the constructor of the eRxMessageXML class.
        /// </summary>
        /// <param name="sMessageType">The message type that is being validated.</param>
        /// <param name="nPrefix_Length">Maximum valid length for a prefix.</param>
        /// <param name="nFirstName_Length">Maximum valid length for a first name.</param>
        /// <param name="nMiddleName_Length">Maximum valid length for a middle name.</param>
        /// <param name="nLastName_Length">Maximum valid length for a last name.</param>
        /// <param name="nSuffix_Length">Maximum valid length for a name suffix.</param>
        /// <param name="nAddress1_Length">Maximum valid length for address line 1.</param>
        /// <param name="nAddress2_Length">Maximum valid length for address line 2.</param>
        /// <param name="nCity_Length">Maximum valid length for a city name.</param>
        /// <param name="nState_Length">Maximum valid length for a state name.</param>
        /// <param name="nZipCode_Length">Maximum valid length for a zip code.</param>
        public eRxMessageXML(string sMessageType, int nPrefix_Length, int nFirstName_Length, int nMiddleName_Length,
                            int nLastName_Length, int nSuffix_Length, int nAddress1_Length, int nAddress2_Length,
                            int nCity_Length, int nState_Length, int nZipCode_Length)
        {
            // Each limit passed to the constructor replaces the field's default. This lets one
            // validator enforce the limits of a particular message type.
            m_sMessageType = sMessageType;
            m_nPrefix_Length = nPrefix_Length;
            m_nFirstName_Length = nFirstName_Length;
            m_nMiddleName_Length = nMiddleName_Length;
            m_nLastName_Length = nLastName_Length;
            m_nSuffix_Length = nSuffix_Length;
            m_nAddress1_Length = nAddress1_Length;
            m_nAddress2_Length = nAddress2_Length;
            m_nCity_Length = nCity_Length;
            m_nState_Length = nState_Length;
            m_nZipCode_Length = nZipCode_Length;
        }

        #endregion


        #region Variables

        /// <summary>The name of the message being validated.</summary>
        protected string m_sMessageType = "ePrescribing";

        /// <summary>Maximum valid length for a prefix (M.S., J.D., etc).</summary>
        protected int m_nPrefix_Length = 10;

        /// <summary>Maximum valid length for a first name.</summary>
        protected int m_nFirstName_Length = 35;

        /// <summary>Maximum valid length for a middle name or initial.</summary>
        protected int m_nMiddleName_Length = 35;

        /// <summary>Maximum valid length for a last name.</summary>
        protected int m_nLastName_Length = 35;

        /// <summary>Maximum valid length for a suffix (MD, JR, SR, etc).</summary>
        protected int m_nSuffix_Length = 10;

        /// <summary>Maximum valid length for the primary address line 1.</summary>
        protected int m_nAddress1_Length = 40;

        /// <summary>Maximum valid length for the primary address line 2.</summary>
        protected int m_nAddress2_Length = 40;

        /// <summary>Maximum valid length for the primary address city name.</summary>
        protected int m_nCity_Length = 35;

        /// <summary>Maximum valid length for the primary address state name.</summary>
        protected int m_nState_Length = 2;

        /// <summary>Maximum valid length for the primary address zip code (not including the zip+4 extension).</summary>
        protected int m_nZipCode_Length = 9;

        #endregion




        #region Validate XML

        /// <summary>
        /// Verify the patient section of the XML for RxChange or RxRenewal.
        /// </summary>
        /// <param name="oPatientXml">A reference point to the patient XML section in the main XML document to be validated.</param>
        /// <param name="sErrorType">The type of element being validated if there's an error.</param>
        /// <param name="sErrorMsg">The message explaining why the XML validation failed.</param>
        /// <returns>true if the validation passes, false if the validation fails.</returns>
        public virtual bool ValidatePatient(XmlElement oPatientXml, ref string sErrorType, ref string sErrorMsg)
        {
            // start off with no errors
            sErrorType = "Patient";
            // The error type is set before any check, so on failure the caller always knows which
            // section failed.
            sErrorMsg = "";

            // verify the patient element has a date of birth
            if (string.IsNullOrEmpty(oPatientXml.GetAttribute("DOB")))
            {
                // The date of birth, gender, address1 and zip checks here only test for presence.
                // ValidateAddress then applies the length and format rules.
                sErrorMsg = "Patient's date of birth is required";
                return false;
            }

            // verify the patient element has a gender
            String sGender = oPatientXml.GetAttribute("gender");
            if (string.IsNullOrEmpty(sGender))
            {
                sErrorMsg = "Patient's gender is required";
                return false;
            }

            // verify the patient element has an address
            if ((string.IsNullOrEmpty(oPatientXml.GetAttribute("address1")) || (string.IsNullOrEmpty(oPatientXml.GetAttribute("zip")))))
            {
                sErrorMsg = "Patient's address and zip code is required";
                return false;
            }

            // run name checks
            if (!ValidateName("Patient", oPatientXml, ref sErrorType, ref sErrorMsg)) return false;

            // run address checks
            if (!ValidateAddress("Patient", oPatientXml, ref sErrorType, ref sErrorMsg)) return false;

            return true;
        }


        /// <summary>
        /// Verify the provider section of the XML for RxChange or RxRenewal.
        /// </summary>
        /// <param name="oProviderXml">A reference point to the provider XML section in the main XML document to be validated.</param>
        /// <param name="sErrorType">The type of element being validated if there's an error.</param>
        /// <param name="sErrorMsg">The message explaining why the XML validation failed.</param>
        /// <returns>true if the validation passes, false if the validation fails.</returns>
        public virtual bool ValidateProvider(XmlElement oProviderXml, ref string sErrorType, ref string sErrorMsg)
        {
            // start off with no errors
            sErrorType = "Provider";
            sErrorMsg = "";

            // verify the provider element has a ID
            if (string.IsNullOrEmpty(oProviderXml.GetAttribute("SPI")))
            {
                sErrorMsg = "Provider's SPI is required";
                return false;
            }

            // run name checks
            if (!ValidateName("Provider", oProviderXml, ref sErrorType, ref sErrorMsg)) return false;

            // run address checks
            if (!ValidateAddress("Provider", oProviderXml, ref sErrorType, ref sErrorMsg)) return false;

            // run phone checks
            if (!ValidatePhone("Provider", oProviderXml, ref sErrorType, ref sErrorMsg)) return false;
            return true;
        }

        /// <summary>
        /// Verify the provider section of the XML for Level Two Security ID.
        /// </summary>
        /// <param name="oProviderXml">A reference point to the provider XML section in the main XML document to be validated.</param>
        /// <param name="sErrorType">The type of element being validated if there's an error.</param>
        /// <param name="sErrorMsg">The message explaining why the XML validation failed.</param>
        /// <returns>true if the validation passes, false if the validation fails.</returns>
        public virtual bool ValidateProviderWithLevelTwoSecurityID(XmlElement oProviderXml, ref string sErrorType, ref string sErrorMsg)
        {
            // run the provider checks
            if (!ValidateProvider(oProviderXml, ref sErrorType, ref sErrorMsg)) return false;

            // verify the provider element has a ID
            if (string.IsNullOrEmpty(oProviderXml.GetAttribute("HPI")))
            {
                sErrorMsg = "Provider's NPI is required";
                return false;
            }

            return true;
        }


        /// <summary>
        /// Verify a name element's attributes.
        /// </summary>
        /// <param name="sSegmentType">The type of element being validated (used to report an error).</param>
        /// <param name="oSourceXml">The element whose name attribute is to be verified.</param>
        /// <param name="sErrorType">The type of element being validated if there's an error.</param>
        /// <param name="sErrorMsg">The message explaining why the XML validation failed.</param>
        /// <returns>true if the name is valid, false otherwise.</returns>
        public virtual bool ValidateName(string sSegmentType, XmlElement oSourceXml, ref string sErrorType, ref string sErrorMsg)
        {
            // start off with no errors
            sErrorType = sSegmentType;
            sErrorMsg = "";

            // check the prefix length to ensure it's not too long
            string sPrefix = oSourceXml.GetAttribute("prefix");
            // Every name part is optional. It is checked only for length against the configurable
            // limit, and an empty value always passes.
            if (!string.IsNullOrEmpty(sPrefix) && sPrefix.Length > Prefix_Length)
            {
                // The message includes the limit and the message type name, so the user sees which
                // format imposed it.
                sErrorMsg = string.Format("{0}'s title is too long.  The maximum length allowed for {1} is {2} characters.",
                                        sSegmentType, this.MessageType, Prefix_Length);
                return false;
            }

            // check the first name length to ensure it's not too long
            string sFirstName = oSourceXml.GetAttribute("firstName");
            if (!string.IsNullOrEmpty(sFirstName) && sFirstName.Length > FirstName_Length)
            {
                sErrorMsg = string.Format("{0}'s first name is too long.  The maximum length allowed for {1} is {2} characters.",
                                        sSegmentType, this.MessageType, FirstName_Length);
                return false;
            }

            // check the middle name length to ensure it's not too long
            string sMiddleName = oSourceXml.GetAttribute("middleName");
            if (!string.IsNullOrEmpty(sMiddleName) && sMiddleName.Length > MiddleName_Length)
            {
                sErrorMsg = string.Format("{0}'s middle name is too long.  The maximum length allowed for {1} is {2} characters.",
                                        sSegmentType, this.MessageType, MiddleName_Length);
                return false;
            }

            // check the last name length to ensure it's not too long
            string sLastName = oSourceXml.GetAttribute("lastName");
            if (!string.IsNullOrEmpty(sLastName) && sLastName.Length > LastName_Length)
            {
                sErrorMsg = string.Format("{0}'s last name is too long.  The maximum length allowed for {1} is {2} characters.",
                                        sSegmentType, this.MessageType, LastName_Length);
                return false;
            }

            // check the name suffix length to ensure it's not too long
            string sSuffix = oSourceXml.GetAttribute("suffix");
            if (!string.IsNullOrEmpty(sSuffix) && sSuffix.Length > Suffix_Length)
            {
                sErrorMsg = string.Format("{0}'s suffix is too long.  The maximum length allowed for {1} is {2} characters.",
                                        sSegmentType, this.MessageType, Suffix_Length);
                return false;
            }

            // no errors found
            return true;
        }


        /// <summary>
        /// Verify an address element's attributes.
        /// </summary>
        /// <param name="sSegmentType">The type of element being validated (used to report an error).</param>
        /// <param name="oSourceXml">The element whose address attributes are to be verified.</param>
        /// <param name="sErrorType">The type of element being validated if there's an error.</param>
        /// <param name="sErrorMsg">The message explaining why the XML validation failed.</param>
        /// <returns>true if the address passes validation, false if the validation fails.</returns>
        public virtual bool ValidateAddress(string sSegmentType, XmlElement oSourceXml, ref string sErrorType, ref string sErrorMsg)
        {
            // start off with no errors
            sErrorType = sSegmentType;
            sErrorMsg = "";

            // check for an address
            string sAddress = oSourceXml.GetAttribute("address1");
            // An address1 value is what sets off every other address check. Without it, the else
            // branch reports that the address is required.
            if (!(string.IsNullOrEmpty(sAddress)))
            {
                // check the address1 length to ensure it's not too long
                if (sAddress.Length > Address1_Length)
                {
                    sErrorMsg = string.Format("{0} line1 of the primary address is too long.  The maximum length allowed for {1} is {2} characters.",
                                            sSegmentType, this.MessageType, Address1_Length);
                    return false;
                }

                // check the address2 length to ensure it's not too long
                string sAddress2 = oSourceXml.GetAttribute("address2");
                // Address line 2 is optional. It is checked only for length, and only when
                // present.
                if (!string.IsNullOrEmpty(sAddress2) && sAddress2.Length > Address2_Length)
                {
                    sErrorMsg = string.Format("{0} line2 of the primary address is too long.  The maximum length allowed for {1} is {2} characters.",
                                            sSegmentType, this.MessageType, Address2_Length);
                    return false;
                }

                // check the city length to ensure it's not too long
                string sCity = oSourceXml.GetAttribute("city");
                // Once address1 is present, city, state and zip become required. Each one is
                // checked for presence before its length.
                if (string.IsNullOrEmpty(sCity))
                {
                    sErrorMsg = string.Format("{0} city name of the primary address is required.",
                                            sSegmentType);
                    return false;
                }

                if (sCity.Length > City_Length)
                {
                    sErrorMsg = string.Format("{0} city name of the primary address is too long.  The maximum length allowed for {1} is {2} characters.",
                                            sSegmentType, this.MessageType, City_Length);
                    return false;
                }

                // check the state length to ensure it's not too long
                string sState = oSourceXml.GetAttribute("state");
                if (string.IsNullOrEmpty(sState))
                {
                    sErrorMsg = string.Format("{0} state name of the primary address is required.",
                                            sSegmentType);
                    return false;
                }

                if (sState.Length > State_Length)
                {
                    sErrorMsg = string.Format("{0} state name of the primary address is too long.  The maximum length allowed for {1} is {2} characters.",
                                            sSegmentType, this.MessageType, State_Length);
                    return false;
                }

                // check the zip length to ensure it's not too long
                string sZip = oSourceXml.GetAttribute("zip");
                if (string.IsNullOrEmpty(sZip))
                {
                    sErrorMsg = string.Format("{0} zip code of the primary address is required.",
                                            sSegmentType);
                    return false;
                }

                // Hyphens are removed before the length checks, so "12345-6789" counts as 9
                // characters and passes a limit of 9.
                sZip = sZip.Replace("-", "");
                // The maximum-length check runs before the 5-or-9 check, so a ZIP that is too long
                // reports the length message.
                if (sZip.Length > ZipCode_Length)
                {
                    sErrorMsg = string.Format("{0} zip code of the primary address is too long.  The maximum length allowed for {1} is {2} characters.",
                                            sSegmentType, this.MessageType, ZipCode_Length);
                    return false;
                }

                // After the hyphens are removed, only a 5-digit ZIP or a 9-digit ZIP+4 is
                // accepted. Lengths such as 6 or 7 fail even when they are within ZipCode_Length.
                if (sZip.Length != 5 && sZip.Length != 9)
                {
                    sErrorMsg = string.Format("{0} zip code of the primary address is not Zip or Zip+4.",
                                            sSegmentType, this.MessageType, ZipCode_Length);
                    return false;
                }
            }
            else
            {
                sErrorMsg = string.Format("{0}'s address is required.",
                                            sSegmentType);
                return false;
            }

            // no errors found
            return true;
        }


        /// <summary>
        /// Verify an element's phone attributes.
        /// </summary>
        /// <param name="sSegmentType">The type of element being validated (used to report an error).</param>
        /// <param name="oSourceXml">The element whose phone is to be verified.</param>
        /// <param name="sErrorType">The type of element being validated if there's an error.</param>
        /// <param name="sErrorMsg">The message explaining why the XML validation failed.</param>
        /// <returns>true if a phone number is present, false otherwise.</returns>
        public virtual bool ValidatePhone(string sSegmentType, XmlElement oSourceXml, ref string sErrorType, ref string sErrorMsg)
        {
            // start off with no errors
            sErrorType = sSegmentType;
            sErrorMsg = "";

            // check the phone number
            string sPhoneNumber = "";
            XmlNodeList oPhones = oSourceXml.SelectNodes(".//phone");
            if (oPhones.Count > 0)
            {
                foreach (XmlElement oPhone in oPhones)
                {
                    sPhoneNumber = oPhone.GetAttribute("number");
                    // The first phone element with a number is enough, and any others are not
                    // checked.
                    if (!string.IsNullOrEmpty(sPhoneNumber))
                    {
                        return true;
                    }
                }
            }
            else
            {
                // The phone attribute on the element is used only when there are no phone
                // elements. Once any phone element exists, only their number attributes are
                // checked.
                sPhoneNumber = oSourceXml.GetAttribute("phone");
                if (!string.IsNullOrEmpty(sPhoneNumber))
                {
                    return true;
                }
            }

            sErrorMsg = string.Format("{0}'s phone is required.",
                                            sSegmentType);
            return false;
        }


        /// <summary>
        /// Validate all the entities to be included in the XML for a RxChange or RxRenewal.
        /// </summary>
        /// <param name="oSourceXml">A reference point to the MessageXml XML section in the main XML document.</param>
        /// <param name="sErrorType">The type of element being validated if there's an error.</param>
        /// <param name="sErrorMsg">The message explaining why the XML validation failed.</param>
        /// <returns>true if all the entities pass validation, false otherwise.</returns>
        public virtual bool ValidateNewRX(XmlElement oSourceXml, ref string sErrorType, ref string sErrorMsg)
        {
            // start off with no errors
            sErrorType = "Provider";
            sErrorMsg = "";

            XmlElement oXml = (XmlElement)oSourceXml.SelectSingleNode("//provider");
            if (!ValidateAddress(sErrorType, oXml, ref sErrorType, ref sErrorMsg)) return false;
            sErrorMsg = "";
            if (!ValidatePhone("Provider", oXml, ref sErrorType, ref sErrorMsg)) return false;

            oXml = (XmlElement)oSourceXml.SelectSingleNode("//supervisor");
            // The supervisor is optional. Its address and phone are checked only when the element
            // is present.
            if (oXml != null)
            {
                sErrorType = "Supervisor";
                sErrorMsg = "";
                if (!ValidateAddress("Supervisor", oXml, ref sErrorType, ref sErrorMsg)) return false;
                sErrorMsg = "";
                if (!ValidatePhone("Supervisor", oXml, ref sErrorType, ref sErrorMsg)) return false;
            }

            // The patient section is checked only for a phone here.
            sErrorType = "Patient";
            sErrorMsg = "";
            oXml = (XmlElement)oSourceXml.SelectSingleNode("//patient");
            if (!ValidatePhone(sErrorType, oXml, ref sErrorType, ref sErrorMsg)) return false;
            return true;
        }

        /// <summary>
        /// Validate the Patient SSN for ePrescribe
        /// </summary>
        /// <param name="ssn">Patient's SSN</param>
        /// <param name="sErrorMsg">error message</param>
        /// <returns></returns>
        public virtual bool ValidatePatientSSN(string ssn, ref string sErrorMsg)
        {
            // start off with no errors
            sErrorMsg = "";

            bool bSSNValidated = true;

            // An empty or null SSN is valid because the field is optional. Only a value that has
            // been entered is checked.
            if (!string.IsNullOrEmpty(ssn))
            {
                // Accepted forms are three, two and four digits separated by hyphens, such as
                // 123-45-6789, or nine digits in a row. IgnorePatternWhitespace only affects how
                // the pattern is read; spaces in the input still fail.
                bSSNValidated = System.Text.RegularExpressions.Regex.IsMatch(ssn, @"^((\d{3}-\d{2}-\d{4})|(\d{3}\d{2}\d{4}))$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace);
                if (bSSNValidated == false)
                {
                    // The method returns false with this message. The caller asks the user to
                    // correct or remove the value.
                    sErrorMsg = "Patient's social security number must be 9 digits if entered. Please correct or remove the social security number.";
                }
            }
            return bSSNValidated;
        }

        #endregion

        #region
        /// <summary>
        /// eRxMessageXML Warning Message that patient consent is not set for e-Med History/ Benefit Request
        /// </summary>
        public static string eMedHx_PatientConsentWarningMessage
        {
            get
            {
                // The warning text contains a carriage return, so it breaks into two lines where
                // it is displayed.
                return "Patient consent is not set. e-Med Hx request will not be submitted after\r receiving the RX Benefits response.";
            }
        }
        #endregion


        public bool SubmitCancelRx(RelPatientMedication relPatientMedication , System.Guid eRxOutboundUid , Person AuthorizingPrescriberAgent)
        {

            eRxOutboundFactory eRxOutboundFactory = new eRxOutboundFactory(relPatientMedication.Context);
            eRxOutbound oeRxOutbound = eRxOutboundFactory.FindObject(eRxOutboundUid);
            // The cancel request is a clone of the original outbound message and takes the cancel
            // request message type. The original record is left unchanged.
            eRxOutbound oRxMessageCancel = oeRxOutbound.Clone() as eRxOutbound;

            oRxMessageCancel.eRxMessageTypeUid = SystemGuid.eRxMessageType_rx_cancel_request;
            // The cancel starts out not processed and not successful, so it is picked up as a new
            // outbound message.
            oRxMessageCancel.Successful = false;
            oRxMessageCancel.Processed = false;
            oRxMessageCancel.LastModifiedDate = DateTime.UtcNow;
            // The authorizing agent is recorded as the last modifier of the cancel, not the
            // prescribing provider.
            oRxMessageCancel.LastModifiedByUid = AuthorizingPrescriberAgent.PersonUid;

            XmlDocument respMessage = new XmlDocument();
            respMessage.LoadXml("<eRx/>");

            // Set up the header for message
            Provider requestProvider = oRxMessageCancel.RelVisitMedication.MedicationSIG.Provider;
            ListServiceSite serviceSite = oRxMessageCancel.Visit.ServiceSite;
            Patient patient = oRxMessageCancel.Visit.Patient;

            XmlElement erxnode = respMessage.SelectSingleNode("eRx") as XmlElement;

            erxnode.SetAttribute("ExternalID", oRxMessageCancel.Pharmacy.MasterPharmacy.PharmacyClearinghouse.ExternalID);
            erxnode.SetAttribute("uid", oRxMessageCancel.eRxOutboundUid.ToString());

            // Without an order number on the message, the dialogue reference falls back to the
            // outbound uid in "N" format: 32 hex digits with no hyphens.
            string orderNumber = oRxMessageCancel.OrderNumber;
            if (string.IsNullOrEmpty(orderNumber))
            {
                orderNumber = oRxMessageCancel.eRxOutboundUid.ToString("N");
            }

            erxnode.SetAttribute("dlgRef", orderNumber);

            // append the agent
            if (!AuthorizingPrescriberAgent.PersonUid.Equals(requestProvider.PersonUid))
            {
                XmlElement agent = respMessage.CreateElement("agent");
                agent.SetAttribute("uid", AuthorizingPrescriberAgent.PersonUid.ToString());
                agent.SetAttribute("lastName", AuthorizingPrescriberAgent.LastName);
                agent.SetAttribute("firstName", AuthorizingPrescriberAgent.FirstName);
                agent.SetAttribute("middleName", AuthorizingPrescriberAgent.MiddleName);
                agent.SetAttribute("prefix", AuthorizingPrescriberAgent.Prefix);
                agent.SetAttribute("suffix", AuthorizingPrescriberAgent.Suffix);

                respMessage.DocumentElement.AppendChild(agent);
            }

            //appending the Provider
            respMessage.DocumentElement.AppendChild(requestProvider.CreateProviderERxNode(respMessage, serviceSite));
            respMessage.DocumentElement.AppendChild(patient.CreatePatientERxNode(respMessage));

            #region pharmacy, diagnosisCode, med
            XmlDocument respMessagePharmacyDiagnosisCode = new XmlDocument();
            // Pharmacy, diagnosis code and med are copied from the original message XML, not
            // rebuilt. The cancel then refers to the same content as the original.
            respMessagePharmacyDiagnosisCode.LoadXml(oeRxOutbound.MessageXML);
            XmlElement erxnodePharmacyDiagnosisCode = respMessagePharmacyDiagnosisCode.SelectSingleNode("eRx") as XmlElement;
            XmlNode rxxnode_pharmacy = erxnodePharmacyDiagnosisCode.SelectSingleNode("pharmacy");
            // ImportNode with deep = true copies each node and its children into the cancel
            // document. Nodes from another document cannot be appended directly.
            respMessage.DocumentElement.AppendChild(respMessage.ImportNode(rxxnode_pharmacy, true));
            XmlNode rxxnode_diagnosisCode = erxnodePharmacyDiagnosisCode.SelectSingleNode("diagnosisCode");
            respMessage.DocumentElement.AppendChild(respMessage.ImportNode(rxxnode_diagnosisCode, true));

            XmlNode rxxnode_med = erxnodePharmacyDiagnosisCode.SelectSingleNode("med");
            ((XmlElement)rxxnode_med).SetAttribute("comments", relPatientMedication.DCReasonComment());
            respMessage.DocumentElement.AppendChild(respMessage.ImportNode(rxxnode_med, true));
            // Only the cancel's MessageXML is set here. The original outbound message keeps its
            // own XML.
            oRxMessageCancel.MessageXML = respMessage.OuterXml;
            #endregion

            return true;
        }


        /// <summary>
        /// Submit New medication history request..
        /// </summary>
        /// <param name="objectContext">Current Object Context</param>
        /// <param name="PatientUid">The ePrescribe Patient UID.</param>
        /// <param name="PatientConsent">Patient Consent.</param>
        /// <param name="ProviderUid">The current logged in Provider UID.</param>
        /// <param name="ServiceSiteUid">The Service Site UID.</param>
        /// <param name="dtRequestDateFrom">eRx Request Date From.</param>
        /// <param name="dtRequestDateTo">eRx Request Date To.</param>
        /// <param name="authorizingPrescriberAgentUid">The authorizing Prescriber Agent UID.</param>
        /// <param name="sErrorType">The error type.</param>
        /// <param name="sErrorMsg">The error message.</param>
        /// <returns>true if the eRx post is sucessful, false otherwise.</returns>
        public bool SubmitMedicationHistory(ObjectContext objectContext, Guid PatientUid, bool PatientConsent, Guid ProviderUid, Guid? ServiceSiteUid, DateTime? dtRequestDateFrom, DateTime? dtRequestDateTo, Guid authorizingPrescriberAgentUid, ref string sErrorType, ref string sErrorMsg)
        {
            return this.SubmitMedicationHistory(objectContext, PatientUid, PatientConsent, ProviderUid, ServiceSiteUid, dtRequestDateFrom, dtRequestDateTo, authorizingPrescriberAgentUid, null, ref sErrorType, ref sErrorMsg);
        }

        /// <summary>
        /// Submit New eligibity(realtime benefits) request.
        /// </summary>
        /// <param name="objectContext">Current Object Context</param>
        /// <param name="PatientUid">The ePrescribe Patient UID.</param>
        /// <param name="AccountUid">The Account UID.</param>
        /// <param name="ProviderUid">The current logged in Provider UID.</param>
        /// <param name="ServiceSiteUid">The Service Site UID.</param>
        /// <param name="dtRequestDate">The Request Date.</param>
        /// <param name="authorizingPrescriberAgentUid"></param>
        /// <param name="sErrorType">The error type.</param>
        /// <param name="sErrorMsg">The error message.</param>
        /// <returns>true if the eRx post is sucessful, false otherwise.</returns>
        public bool SubmitEligibility(ObjectContext objectContext, Guid PatientUid, Guid? AccountUid, Guid ProviderUid, Guid? ServiceSiteUid, DateTime dtRequestDate, Guid authorizingPrescriberAgentUid, bool downloadeMedHx, ref string sErrorType, ref string sErrorMsg)
        {
            sErrorType = "";
            sErrorMsg = "";

            eRxEligibilityOutboundFactory eligibilityOutboundFactory = new eRxEligibilityOutboundFactory(objectContext);
            eRxEligibilityOutbound eRxEligibilityOutbound = eligibilityOutboundFactory.CreateObject();

            // Eligibility requests always go through the SureScripts clearinghouse, using the
            // eligibility message type.
            eRxEligibilityOutbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_eligibity;
            eRxEligibilityOutbound.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
            eRxEligibilityOutbound.ProviderUid = ProviderUid;
            eRxEligibilityOutbound.DownloadeMedHX = downloadeMedHx;

            // A null service site uid and Guid.Empty are both handled as "no service site" and
            // clear the relation.
            if (ServiceSiteUid != null && ServiceSiteUid.HasValue)
            {
                Guid ssUid = ServiceSiteUid.Value;
                if (!ssUid.Equals(Guid.Empty))
                {
                    eRxEligibilityOutbound.ServiceSiteUid = ssUid;
                }
                else
                {
                    eRxEligibilityOutbound.ServiceSite = null;
                }
            }
            else
            {
                eRxEligibilityOutbound.ServiceSite = null;
            }

            eRxEligibilityOutbound.PatientUid = PatientUid;
            // The account follows the same rule as the service site: null or Guid.Empty clears the
            // relation.
            if (AccountUid != null && AccountUid.HasValue)
            {
                Guid accUid = AccountUid.Value;
                if (!accUid.Equals(Guid.Empty))
                {
                    eRxEligibilityOutbound.AccountUid = accUid;
                }
                else
                {
                    eRxEligibilityOutbound.Account = null;
                }
            }
            else
            {
                eRxEligibilityOutbound.Account = null;
            }
            // Only the date part of the request date is stored. The time of day is dropped.
            eRxEligibilityOutbound.RequestDate = dtRequestDate.Date;
            bool bPost = eRxEligibilityOutbound.SubmitERx(authorizingPrescriberAgentUid, ref sErrorType, ref sErrorMsg);

            // A status that is DB null is read as Guid.Empty. After a successful post it then
            // falls back to the queued status.
            Guid _eRxStatusUid = eRxEligibilityOutbound.IsDBNullValue("eRxStatusUid") ? Guid.Empty : eRxEligibilityOutbound.eRxStatusUid;

            if (bPost)
            {
                // no error
                eRxEligibilityOutbound.Processed = false;
                // Successful is set to DB null, not false, while the request waits for
                // transmission. False is kept for requests that failed validation.
                eRxEligibilityOutbound.SetProperty("Successful", null);

                if (_eRxStatusUid.Equals(Guid.Empty))
                {
                    _eRxStatusUid = SystemGuid.eRxQueueForTransmissionStatusUid;
                }
            }
            else
            {
                //error
                eRxEligibilityOutbound.Processed = true;
                eRxEligibilityOutbound.Successful = false;
                eRxEligibilityOutbound.SendResponse = sErrorMsg;
                // A request that fails validation is marked processed, with its error as the send
                // response. That way it is not picked up for transmission.
                eRxEligibilityOutbound.CreateSendErrorMessage();

                // A validation failure always records the failed-validation status, whatever
                // status SubmitERx may have set.
                _eRxStatusUid = SystemGuid.eRxFailedValidationStatusUid;
            }

            // The patient's eligibility download row is updated for both outcomes. A null
            // SendResponse is passed as an empty string, which leaves the stored response text
            // unchanged.
            UpdateRxEligibilityDownloadStatus(objectContext, ProviderUid, PatientUid, _eRxStatusUid, eRxEligibilityOutbound.OrderNumber, eRxEligibilityOutbound.OrderDateTime, eRxEligibilityOutbound.DownloadeMedHX, eRxEligibilityOutbound.IsDBNullValue("SendResponse") ? string.Empty : eRxEligibilityOutbound.SendResponse);

            return bPost;
        }


        /// <summary>
        /// Submit New eligibity(eMed Hx from eligibility response) request.
        /// </summary>
        public bool SubmitMedicationHistoryFromRxBenefitsResponse(ObjectContext objectContext, Guid PatientUid, bool PatientConsent, Guid ProviderUid, Guid? ServiceSiteUid, DateTime? dtRequestDateFrom, DateTime? dtRequestDateTo, Guid authorizingPrescriberAgentUid, XmlElement oCoverageXML, ref string sErrorType, ref string sErrorMsg)
        {
            bool fReturn = true;
            // Medication history is requested only when the coverage is active and allows mail
            // order, retail pharmacy, or specialty/LTC. Otherwise nothing is submitted and the
            // method returns true with no error set.
            if (HasCoverage(oCoverageXML))
            {
                fReturn = SubmitMedicationHistory(objectContext, PatientUid, PatientConsent, ProviderUid, ServiceSiteUid, dtRequestDateFrom, dtRequestDateTo, authorizingPrescriberAgentUid, oCoverageXML, ref sErrorType, ref sErrorMsg);
            }
            return fReturn;
        }

        /// <summary>
        /// Submit New medication history request..
        /// </summary>
        /// <param name="objectContext">Current Object Context</param>
        /// <param name="PatientUid">The ePrescribe Patient UID.</param>
        /// <param name="PatientConsent">Patient Consent.</param>
        /// <param name="ProviderUid">The current logged in Provider UID.</param>
        /// <param name="ServiceSiteUid">The Service Site UID.</param>
        /// <param name="dtRequestDateFrom">eRx Request Date From.</param>
        /// <param name="dtRequestDateTo">eRx Request Date To.</param>
        /// <param name="authorizingPrescriberAgentUid">The authorizing Prescriber Agent UID.</param>
        /// <param name="oCoverageXML">The oCoverageXML </param>
        /// <param name="sErrorType">The error type.</param>
        /// <param name="sErrorMsg">The error message.</param>
        /// <returns>true if the eRx post is sucessful, false otherwise.</returns>
        public bool SubmitMedicationHistory(ObjectContext objectContext, Guid PatientUid, bool PatientConsent, Guid ProviderUid, Guid? ServiceSiteUid, DateTime? dtRequestDateFrom, DateTime? dtRequestDateTo, Guid authorizingPrescriberAgentUid, XmlElement oCoverageXML, ref string sErrorType, ref string sErrorMsg)
        {
            sErrorType = "";
            sErrorMsg = "";

            if (PatientUid.Equals(Guid.Empty))
            {
                sErrorType = "Patient";
                sErrorMsg = "Patient is required";
            }

            if (ProviderUid.Equals(Guid.Empty))
            {
                sErrorType = "Provider";
                sErrorMsg = "Provider is required";
            }

            eRxMedicationHistoryOutboundFactory medicationHistoryOutboundFactory = new eRxMedicationHistoryOutboundFactory(objectContext);
            eRxMedicationHistoryOutbound eRxMedicationHistoryOutbound = medicationHistoryOutboundFactory.CreateObject();

            eRxMedicationHistoryOutbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_rx_history_request;
            eRxMedicationHistoryOutbound.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
            eRxMedicationHistoryOutbound.ProviderUid = ProviderUid;
            eRxMedicationHistoryOutbound.PatientConsent = PatientConsent;


            if (ServiceSiteUid != null && ServiceSiteUid.HasValue)
            {
                Guid ssUid = ServiceSiteUid.Value;
                if (!ssUid.Equals(Guid.Empty))
                {
                    eRxMedicationHistoryOutbound.ServiceSiteUid = ssUid;
                }
                else
                {
                    eRxMedicationHistoryOutbound.ServiceSite = null;
                }
            }
            else
            {
                eRxMedicationHistoryOutbound.ServiceSite = null;
            }

            eRxMedicationHistoryOutbound.PatientUid = PatientUid;
            eRxMedicationHistoryOutbound.PatientConsent = PatientConsent;
            if (!dtRequestDateFrom.HasValue)
            {
                eRxMedicationHistoryOutbound.SetProperty("RequestDateFrom", null);
            }
            else
            {
                // The from and to dates keep only their date part. A null date is stored as DB
                // null rather than as a default DateTime.
                eRxMedicationHistoryOutbound.RequestDateFrom = dtRequestDateFrom.Value.Date;
            }

            if (!dtRequestDateTo.HasValue)
            {
                eRxMedicationHistoryOutbound.SetProperty("RequestDateTo", null);
            }
            else
            {
                eRxMedicationHistoryOutbound.RequestDateTo = dtRequestDateTo.Value.Date;
            }

            // The coverage element is passed to SubmitERx together with the agent uid. A null
            // value means an ordinary request.
            bool bPost = eRxMedicationHistoryOutbound.SubmitERx(authorizingPrescriberAgentUid, oCoverageXML, ref sErrorType, ref sErrorMsg);

            Guid _eRxStatusUid = eRxMedicationHistoryOutbound.IsDBNullValue("eRxStatusUid") ? Guid.Empty : eRxMedicationHistoryOutbound.eRxStatusUid;

            if (bPost)
            {
                // no error
                eRxMedicationHistoryOutbound.Processed = false;
                // As with eligibility, Successful stays DB null while the request is queued.
                eRxMedicationHistoryOutbound.SetProperty("Successful", null);

                if (_eRxStatusUid.Equals(Guid.Empty))
                {
                    _eRxStatusUid = SystemGuid.eRxQueueForTransmissionStatusUid;
                }
            }
            else
            {
                //error
                eRxMedicationHistoryOutbound.Processed = true;
                eRxMedicationHistoryOutbound.Successful = false;
                eRxMedicationHistoryOutbound.SendResponse = sErrorMsg;
                // A request that fails validation is closed as processed and unsuccessful, and the
                // error text is kept as the send response.
                eRxMedicationHistoryOutbound.CreateSendErrorMessage();

                _eRxStatusUid = SystemGuid.eRxFailedValidationStatusUid;
            }

            // A non-null oCoverageXML means the request comes from an eligibility response. It is
            // recorded in the claim data columns, and otherwise in the fill data columns.
            UpdateeRxMedicationHistoryDownloadStatus(objectContext, PatientUid, ProviderUid, _eRxStatusUid, eRxMedicationHistoryOutbound.OrderNumber, eRxMedicationHistoryOutbound.OrderDateTime, dtRequestDateFrom, dtRequestDateTo, oCoverageXML != null, eRxMedicationHistoryOutbound.IsDBNullValue("SendResponse") ? string.Empty : eRxMedicationHistoryOutbound.SendResponse);

            return bPost;
        }

        /// <summary>
        /// Parse the Provider Detail from XML.
        /// </summary>
        /// <param name="messageRx">The eRx Message object.</param>
        /// <param name="showingLabel">The showing label to be updated.</param>
        /// <returns>The Provider Detail.</returns>
        public string ProviderFromXML(MessageeRxMedicationHistory messageRx, ref string showingLabel)
        {

            showingLabel = "Provider (eRx";

            // The outbound message is shown when there is no inbound message, or when the inbound
            // one is an error script. In every other case the inbound message is used.
            if ((messageRx.IsDBNullValue("eRxInboundUid")) || (messageRx.eRxInbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_error_script)))
            {
                // If that branch has no outbound message either, control falls through to the
                // inbound message.
                if (!messageRx.IsDBNullValue("eRxMedicationHistoryOutboundUid"))
                {
                    showingLabel += " outbound message)";
                    return messageRx.eRxMedicationHistoryOutbound.ProviderFromXML();
                }
            }

            // The label always has the form "Provider (eRx ... message)", which tells which
            // message the details came from.
            showingLabel += " inbound message)";
            return messageRx.eRxInbound.ProviderFromXML();
        }

        /// <summary>
        /// Parse the Patient Detail from XML.
        /// </summary>
        /// <param name="messageRx">The eRx Message object.</param>
        /// <param name="showingLabel">The showing label to be updated.</param>
        /// <returns>The Patient Detail.</returns>
        public string PatientFromXML(MessageeRxMedicationHistory messageRx, ref string showingLabel)
        {

            showingLabel = "Patient (eRx";

            // This uses the same inbound/outbound choice as ProviderFromXML, so patient and
            // provider details come from the same message.
            if ((messageRx.IsDBNullValue("eRxInboundUid")) || (messageRx.eRxInbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_error_script)))
            {
                if (!messageRx.IsDBNullValue("eRxMedicationHistoryOutboundUid"))
                {
                    showingLabel += " outbound message)";
                    return messageRx.eRxMedicationHistoryOutbound.PatientFromXML();
                }
            }

            showingLabel += " inbound message)";
            return messageRx.eRxInbound.PatientFromXML();
        }

        /// <summary>
        /// Calculate the Request Date From for Medication Histroy.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="vpds">The VieweRxDownloadSetting_Provider.</param>
        /// <param name="patientUid">The patient UID.</param>
        /// <param name="dtStartDate">The eMed Hx request date.</param>
        /// <returns>The Request Date From.</returns>
        public DateTime eMedHxRequestDateFrom(ObjectContext objectContext, VieweRxDownloadSetting_Provider vpds, Guid patientUid, DateTime dtStartDate)
        {
            // DateTime.MinValue stays when there are no settings or neither flag is set. The
            // 12-month clamp below then turns it into a full 12-month window.
            DateTime dtRequestFrom = DateTime.MinValue;

            if (vpds != null)
            {
                if ((!(vpds.IsDBNullValue("LastSuccessfulDate"))) && vpds.LastSuccessfulDate)
                {
                    // Get the max requsted date in PatientERXBenefitsDownload.


                    eRxBenefitsDownload oeRxBenefitsDownload = eRxMessageXML.LoadeRxBenefitsDownload(objectContext, patientUid);
                    if ((oeRxBenefitsDownload != null) && (!oeRxBenefitsDownload.IsDBNullValue("LastSucceedeMedHXDownloadedDate")))
                    {
                        // The last successful medication history download date is moved to noon by
                        // joining its short date string with sStartTime and parsing the result.
                        // The time of day the download actually happened is dropped.
                        dtRequestFrom = DateTime.Parse(oeRxBenefitsDownload.LastSucceedeMedHXDownloadedDate.ToShortDateString() + sStartTime);
                        // If the last success fell on the same calendar day as dtStartDate, the
                        // window would have no length. In that case it starts at noon of the
                        // previous day instead. For example, a last success earlier today gives a
                        // start of yesterday at 12:00 PM.
                        if (dtRequestFrom.ToShortDateString().Equals(dtStartDate.ToShortDateString()))
                        {
                            dtRequestFrom = DateTime.Parse(dtStartDate.AddDays(-1).ToShortDateString() + sStartTime);
                        }
                    }
                    else
                    {
                        // No recorded successful medication history download for the patient gives
                        // a one-day look-back: noon of the day before dtStartDate.
                        dtRequestFrom = DateTime.Parse(dtStartDate.AddDays(-1).ToShortDateString() + sStartTime);
                    }
                }
                else if ((!(vpds.IsDBNullValue("DownloadPreviuos"))) && vpds.DownloadPreviuos)
                {
                    //Calculated from Provider configuration
                    dtRequestFrom = DateTime.Parse(dtStartDate.AddMonths(-vpds.MonthstoDownload).ToShortDateString() + sStartTime);
                }
            }

            //The maximum date range of the request can be 12 months.

            if (dtRequestFrom < DateTime.Parse(dtStartDate.AddMonths(-12).ToShortDateString() + sStartTime))
            {
                dtRequestFrom = DateTime.Parse(dtStartDate.AddMonths(-12).ToShortDateString() + sStartTime);
            }
            return dtRequestFrom;

        }

        /// <summary>
        /// Get the eMed History Provider specific eRx Download Setting Object.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="providerUid">The provider UID.</param>
        /// <returns>The Provider specific eRx Download Setting.</returns>
        public VieweRxDownloadSetting_Provider eMedHxProvidereRxDownloadSetting(ObjectContext objectContext, Guid providerUid)
        {
            // The fetch runs inside an ObjectContextUnloadType scope for the settings type, which
            // ends when the using block closes.
            using (new ObjectContextUnloadType(objectContext, new SysType[] { typeof(VieweRxDownloadSetting_Provider) }))
            {
                return objectContext.FetchObjectGraph<VieweRxDownloadSetting_Provider>("LoadeRxDownloadSetting_Provider", "@ProviderUid", providerUid);
            }
        }

        /// <summary>
        /// Get the Recent eMed History Download Object for the Patient.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="patientUid">The patient UID.</param>
        /// <param name="dtRequestDate">The eMed Hx request date.</param>
        /// <param name="claimDataeMedHX">claim Data eMed HX</param>
        /// <returns>The recently downloaded eMed History.</returns>
        public eRxBenefitsDownload eMedHx_Recent(ObjectContext objectContext, Guid patientUid, DateTime dtRequestDate, bool claimDataeMedHX)
        {
            using (new ObjectContextUnloadType(objectContext, new SysType[] { typeof(eRxBenefitsDownload) }))
            {
                // claimDataeMedHX selects whether the recent download is looked up for claim data
                // requests or for fill data requests.
                return objectContext.FetchObjectGraph<eRxBenefitsDownload>("GeteRxBenefits_MedicationHX_RecentDownloadDate", "@patientUid", patientUid, "@requestDate", dtRequestDate, "@claimDataeMedHX", claimDataeMedHX);
            }
        }

        /// <summary>
        /// Updates the Last Succeed eMed HX FillData RequestDate public property.
        /// </summary>
        /// <param name="benefitsDownload">The benfiture download object for the patient.</param>
        /// <returns>Nullable DateTime value representing the Last Succeed eMed HX FillData RequestDate.</returns>
        public static DateTime? eMedHxFillData_LastSuccessfulDownload(eRxBenefitsDownload benefitsDownload)
        {
            DateTime? lastModifiedDate = null;
            // A null row or a DB null date gives null, not DateTime.MinValue.
            if (benefitsDownload != null && !benefitsDownload.IsDBNullValue("eMedHXFillDataRequestDate"))
            {
                lastModifiedDate = benefitsDownload.eMedHXFillDataRequestDate;
            }
            return lastModifiedDate;
        }

        /// <summary>
        /// Updates the Last Succeed eMed HX ClaimData RequestDate public property.
        /// </summary>
        /// <param name="benefitsDownload">The benfiture download object for the patient.</param>
        /// <returns>Nullable DateTime value representing the Last Succeed eMed HX ClaimData RequestDate.</returns>
        public static DateTime? eMedHxClaimData_LastSuccessfulDownload(eRxBenefitsDownload benefitsDownload)
        {
            DateTime? lastModifiedDate = null;
            // As with fill data, a missing row or date gives null.
            if (benefitsDownload != null && !benefitsDownload.IsDBNullValue("eMedHXClaimDataRequestDate"))
            {
                lastModifiedDate = benefitsDownload.eMedHXClaimDataRequestDate;
            }
            return lastModifiedDate;
        }

        /// <summary>
        /// Parse the Provider Detail from XML.
        /// </summary>
        /// <param name="messageRx">The eRx Message object.</param>
        /// <param name="showingLabel">The showing label to be updated.</param>
        /// <returns>The Provider Detail.</returns>
        public string ProviderFromXML(MessageeRxEligibility messageRx, ref string showingLabel)
        {

            showingLabel = "Provider (eRx";

            // Eligibility messages follow the same rule, using the eligibility outbound message as
            // the alternative.
            if ((messageRx.IsDBNullValue("eRxInboundUid")) || (messageRx.eRxInbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_error_script)))
            {
                if (!messageRx.IsDBNullValue("eRxEligibilityOutboundUid"))
                {
                    showingLabel += " outbound message)";
                    return messageRx.eRxEligibilityOutbound.ProviderFromXML();
                }
            }

            showingLabel += " inbound message)";
            return messageRx.eRxInbound.ProviderFromXML();
        }

        /// <summary>
        /// Parse the Patient Detail from XML.
        /// </summary>
        /// <param name="messageRx">The eRx Message object.</param>
        /// <param name="showingLabel">The showing label to be updated.</param>
        /// <returns>The Patient Detail.</returns>
        public string PatientFromXML(MessageeRxEligibility messageRx, ref string showingLabel)
        {

            showingLabel = "Patient (eRx";

            if ((messageRx.IsDBNullValue("eRxInboundUid")) || (messageRx.eRxInbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_error_script)))
            {
                if (!messageRx.IsDBNullValue("eRxEligibilityOutboundUid"))
                {
                    showingLabel += " outbound message)";
                    return messageRx.eRxEligibilityOutbound.PatientFromXML();
                }
            }

            showingLabel += " inbound message)";
            return messageRx.eRxInbound.PatientFromXML();
        }

        /// <summary>
        /// Parse the Medication Insurance Provider Detail from XML.
        /// </summary>
        /// <param name="messageRx">The eRx Message object.</param>
        /// <param name="showingLabel">The showing label to be updated.</param>
        /// <returns>The Medication Insurance Detail.</returns>
        public string MedicationInsuranceFromXML(MessageeRxEligibility messageRx, ref string showingLabel)
        {

            showingLabel = "Medication Insurance (eRx";

            // Medication insurance details use the same inbound/outbound choice as the provider
            // and patient details.
            if ((messageRx.IsDBNullValue("eRxInboundUid")) || (messageRx.eRxInbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_error_script)))
            {
                if (!messageRx.IsDBNullValue("eRxEligibilityOutboundUid"))
                {
                    showingLabel += " outbound message)";
                    return messageRx.eRxEligibilityOutbound.MedicationInsuranceFromXML();
                }
            }

            showingLabel += " inbound message)";
            return messageRx.eRxInbound.MedicationInsuranceFromXML();
        }


        /// <summary>
        /// Get the Provider specific eRx Download Setting Object.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="providerUid">The provider UID.</param>
        /// <returns>The Provider specific eRx Download Setting.</returns>
        public VieweRxDownloadSetting_Provider RxBenefitsProvidereRxDownloadSetting(ObjectContext objectContext, Guid providerUid)
        {
            using (new ObjectContextUnloadType(objectContext, new SysType[] { typeof(VieweRxDownloadSetting_Provider) }))
            {
                return objectContext.FetchObjectGraph<VieweRxDownloadSetting_Provider>("LoadeRxDownloadSetting_Provider", "@ProviderUid", providerUid);
            }
        }

        /// <summary>
        /// Get the Recent RX Benefits Download Object for the Patient.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="patientUid">The patient UID.</param>
        /// <param name="dtRequestDate">The RX Benefits request date.</param>
        /// <returns>The recently issued RX Benefits.</returns>
        public eRxBenefitsDownload RxBenefits_Recent(ObjectContext objectContext, Guid patientUid, DateTime dtRequestDate)
        {
            using (new ObjectContextUnloadType(objectContext, new SysType[] { typeof(eRxBenefitsDownload) }))
            {
                // This asks for the most recent eligibility download, relative to dtRequestDate,
                // for the patient.
                return objectContext.FetchObjectGraph<eRxBenefitsDownload>("GeteRxBenefits_EligibilityRecentDownloadDate", "@patientUid", patientUid, "@requestDate", dtRequestDate);
            }
        }

        public string FormularyRequestXML(ObjectContext objectContext, XmlDocument responseXML)
        {
            // The method returns the empty string it starts with. The coverage nodes are read, but
            // nothing is written to the result.
            string sResponseXml = "";

            XmlNodeList listCoverage = responseXML.SelectNodes("//coverage");
            foreach (XmlNode coverage in listCoverage)
            {
                XmlDocument responeFormualaryXml = new XmlDocument();

                // XPath starting with "//" searches the whole document, not just the current
                // coverage node.
                XmlElement elePayor = (XmlElement)coverage.SelectSingleNode("//payor");

                XmlElement eleSource = responeFormualaryXml.CreateElement("source");
                eleSource.SetAttribute("Name", elePayor.GetAttribute("organizationName"));

                elePayor = (XmlElement)coverage.SelectSingleNode("//identification[attribute::name() = 'FormularyListID']");
                elePayor = (XmlElement)coverage.SelectSingleNode("//identification[attribute::name() = 'CoverageID']");
                elePayor = (XmlElement)coverage.SelectSingleNode("//identification[attribute::name() = 'CopayID']");
                responeFormualaryXml.AppendChild(eleSource);
            }
            return sResponseXml;
        }


        /// <summary>
        /// Updates the Last Succeed RX Benefits RequestDate public property.
        /// </summary>
        /// <param name="benefitsDownload">The benfiture download object for the patient.</param>
        /// <returns>Nullable DateTime value representing the Last Succeed RX Benefits RequestDate.</returns>
        public static DateTime? RxBenefits_LastSuccessfulDownload(eRxBenefitsDownload benefitsDownload)
        {
            DateTime? lastModifiedDate = null;
            // A missing row or a DB null request date gives null.
            if (benefitsDownload != null && !benefitsDownload.IsDBNullValue("RXBenefitsRequestDate"))
            {
                lastModifiedDate = benefitsDownload.RXBenefitsRequestDate;
            }
            return lastModifiedDate;
        }

        /// <summary>
        /// Determines whether inbound or outbound message for eRx message class and returns the provider xml section.
        /// </summary>
        /// <param name="messageRx">The eRx Message object.</param>
        /// <param name="showingLabel">The showing label to be updated.</param>
        /// <returns>The provider xml section.</returns>
        public string ProviderFromXML(MessageRx messageRx, ref string showingLabel)
        {
            showingLabel = "Provider (eRx";

            if ((messageRx.IsDBNullValue("eRxInboundUid")) || (messageRx.eRxInbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_error_script)))
            {
                if (!messageRx.IsDBNullValue("eRxOutboundUid"))
                {
                    showingLabel += " outbound message)";

                    // For prescription messages, the outbound branch returns an empty string and
                    // only updates the label.
                    return string.Empty;
                }
            }

            showingLabel += " inbound message)";
            return messageRx.eRxInbound.ProviderFromXML();
        }

        /// <summary>
        /// Determines whether inbound or outbound message for eRx message class and returns the patient xml section.
        /// </summary>
        /// <param name="messageRx">The eRx Message object.</param>
        /// <param name="showingLabel">The showing label to be updated.</param>
        /// <returns>The patient xml section.</returns>
        public string PatientFromXML(MessageRx messageRx, ref string showingLabel)
        {
            showingLabel = "Patient (eRx";

            if ((messageRx.IsDBNullValue("eRxInboundUid")) || (messageRx.eRxInbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_error_script)))
            {
                if (!messageRx.IsDBNullValue("eRxOutboundUid"))
                {
                    showingLabel += " outbound message)";

                    // As with the provider, outbound prescription messages return an empty patient
                    // section.
                    return string.Empty;
                }
            }

            showingLabel += " inbound message)";
            return messageRx.eRxInbound.PatientFromXML();
        }

        /// <summary>
        /// Returns the xml string contain the address of the patient,provider.
        /// </summary>
        /// <param name="address1">The patient/provider address line1</param>
        /// <param name="address2">The patient/provider address line2</param>
        /// <param name="city">The patient/provider city</param>
        /// <param name="state">The patient/provider state</param>
        /// <param name="zip">The patient/provider zip</param>
        /// <returns>The Address XML.</returns>
        public static string AddressToXml(string address1, string address2, string city, string state, string zip)
        {
            string returnData = "";

            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlTextWriter writer = new XmlTextWriter(stringWriter))
                {
                    writer.WriteStartElement("Address");
                    // WriteElementString writes one element per argument in a fixed order:
                    // Address1, Address2, City, State, Zip.
                    writer.WriteElementString("Address1", address1);
                    writer.WriteElementString("Address2", address2);
                    writer.WriteElementString("City", city);
                    writer.WriteElementString("State", state);
                    writer.WriteElementString("Zip", zip);
                    writer.WriteEndElement();
                }
                // The text is read only after the XmlTextWriter has been disposed, so the closed
                // element has been flushed to the StringWriter.
                returnData = stringWriter.ToString();
            }
            return returnData;
        }

        /// <summary>
        /// Returns the xml string contain the phone of the patient,provider.
        /// </summary>
        /// <param name="phoneNumber">The patient/provider phone number</param>
        /// <param name="phoneType">The patient/provider phone type</param>
        /// <param name="phoneTypeUid">The patient/provider phone type uid</param>
        /// <returns>The Phone XML.</returns>
        public static string PhoneToXml(string phoneNumber, string phoneType, Guid phoneTypeUid)
        {
            string returnData = "";

            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlTextWriter writer = new XmlTextWriter(stringWriter))
                {
                    writer.WriteStartElement("Phone");
                    writer.WriteElementString("PhoneNumber", phoneNumber);
                    writer.WriteElementString("PhoneType", phoneType);
                    // The phone type uid is written with Guid.ToString's default format, which
                    // uses hyphens.
                    writer.WriteElementString("PhoneTypeUid", phoneTypeUid.ToString());
                    writer.WriteEndElement();
                }
                returnData = stringWriter.ToString();
            }
            return returnData;
        }

        /// <summary>
        /// Get the Practice Settings eRx Download Setting Object.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <returns>The Practice Settings eRx Download Setting.</returns>
        public VieweRxDownloadSetting_PracticeSettings PracticeSettingseRxDownloadSetting(ObjectContext objectContext)
        {
            using (new ObjectContextUnloadType(objectContext, new SysType[] { typeof(VieweRxDownloadSetting_PracticeSettings) }))
            {
                return objectContext.FetchObjectGraph<VieweRxDownloadSetting_PracticeSettings>("LoadeRxDownloadSetting_PracticeSettings");
            }
        }

        /// <summary>
        /// Gets the Patients Eligibility.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="_patientUid">patientUid this to filter results</param>
        /// <returns>Returns the Last Downloaded Eligibity collection for the patient.</returns>
        public IEntityObjectList<PatienteRxEligibility> GetPatienteRxEligibility(ObjectContext objectContext, Guid _patientUid)
        {
            // The query runs inside an ObjectContextUnloadType scope for both types, which ends
            // when the using block closes.
            IEntityObjectList<PatienteRxEligibility> _patientEligibilityCollection = null;

            using (new ObjectContextUnloadType(objectContext, new SysType[] { typeof(PatienteRxEligibility), typeof(ListeRxMessageType) }))
            {
                var iEligibilityRestrictTo = ListeRxMessageType.eRxEligibilityRestrictTo(objectContext);

                // The window holds downloads newer than the restriction day and older than
                // tomorrow. For example, a restriction of 3 days gives rows after midnight three
                // days ago, up to and including today.
                DateTime dEligibilityRestrictToDate = DateTime.Now.AddDays(-iEligibilityRestrictTo).Date;
                DateTime dLastDownloadedDate = DateTime.Now.AddDays(1).Date;

                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, _patientUid);
                // The patient condition is followed by a group in which either mail order or
                // pharmacy eligibility is enough.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("MailOrderEligible", DynamicQualifier.ComparisonType.Equal, 1);
                qualifier.AppendCondition("PharmacyEligible", DynamicQualifier.ComparisonType.Equal, 1);
                qualifier.EndGroupCondition();

                //IN SQL if time is not considered the <= date query does not work

                qualifier.AppendCondition("LastDownloadedDateTime", DynamicQualifier.ComparisonType.GreaterThan, dEligibilityRestrictToDate.ToShortDateString());
                qualifier.AppendCondition("LastDownloadedDateTime", DynamicQualifier.ComparisonType.LessThan, dLastDownloadedDate.ToShortDateString());

                var patienteRxEligibilityFactory = new PatienteRxEligibilityFactory(objectContext);
                var fetchSpec = new FetchSpecification(patienteRxEligibilityFactory.EntityMap);
                fetchSpec.Qualifier = qualifier.Qualifer;
                _patientEligibilityCollection = patienteRxEligibilityFactory.Find(fetchSpec);
            }

            return _patientEligibilityCollection;
        }

        /// <summary>
        /// Update RX Benefits Download Status(RX Benefits).
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="providerUid">The current logged in Provider UID.</param>
        /// <param name="patientUid">The ePrescribe Patient UID.</param>
        /// <param name="eRxStatusUid">eRxStatus UID.</param>
        /// <param name="messageID">The message ID.</param>
        /// <param name="requestDate">The Request Date.</param>
        /// <param name="updateeMedHXClaimDataRequestDate">The eMed HX ClaimData REquest Date.</param>
        /// <param name="errorMessage">The error message.</param>
        public static void UpdateRxEligibilityDownloadStatus(ObjectContext objectContext, Guid providerUid, Guid patientUid, Guid eRxStatusUid, string messageID, DateTime requestDate, bool updateeMedHXClaimDataRequestDate, string errorMessage)
        {
            // A request date of DateTime.MinValue means "not set" and is replaced with the current
            // UTC time. Every date written below then has a real value.
            if (requestDate.Equals(System.DateTime.MinValue))
            {
                requestDate = DateTime.UtcNow;
            }

            #region RX Eligibility Info

            eRxBenefitsDownload oeRxBenefitsDownload = eRxMessageXML.LoadeRxBenefitsDownload(objectContext, patientUid);
            if (oeRxBenefitsDownload == null)
            {
                var eRxBenefitsDownloadFactory = new eRxBenefitsDownloadFactory(objectContext);
                oeRxBenefitsDownload = eRxBenefitsDownloadFactory.CreateObject(patientUid);
            }

            if (oeRxBenefitsDownload != null)
            {
                // Only a newly queued request or a failed validation starts a new request cycle.
                // These two statuses overwrite the message id, provider and request date, and
                // clear the previous status and response.
                if (eRxStatusUid.Equals(SystemGuid.eRxQueueForTransmissionStatusUid) || eRxStatusUid.Equals(SystemGuid.eRxFailedValidationStatusUid))
                {
                    oeRxBenefitsDownload.RXBenefitsMessageID = messageID;
                    oeRxBenefitsDownload.RXBenefitsRequestProviderUid = providerUid;
                    oeRxBenefitsDownload.RXBenefitsRequestDate = requestDate;
                    // The outstanding benefits request count is set to 1, not incremented. Only
                    // one eligibility request is tracked at a time.
                    oeRxBenefitsDownload.RXBenefitsRequests = 1;
                    oeRxBenefitsDownload.SetProperty("RXBenefitsDownloadStatusUid", null);
                    oeRxBenefitsDownload.SetProperty("RXBenefitsDownloadResponse", null);

                    // When eMed Hx claim data will follow from this eligibility response, the
                    // claim data request date is stamped with the same request date.
                    if (updateeMedHXClaimDataRequestDate)
                    {
                        oeRxBenefitsDownload.eMedHXClaimDataRequestDate = requestDate;
                    }
                }

                oeRxBenefitsDownload.RXBenefitsDownloadStatusUid = eRxStatusUid;

                // A completed status, whether successful or with errors, closes one outstanding
                // request.
                if ((oeRxBenefitsDownload.RXBenefitsDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedSuccessfulStatusUid)) || (oeRxBenefitsDownload.RXBenefitsDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedWithErrorStatusUid)))
                {
                    int iRequests = 0;

                    if (!oeRxBenefitsDownload.IsDBNullValue("RXBenefitsRequests"))
                    {
                        iRequests = oeRxBenefitsDownload.RXBenefitsRequests;
                    }

                    // The count never goes below zero, even if completions outnumber recorded
                    // requests or the stored count is null. For example, a count of 1 becomes 0,
                    // and a count of 0 stays 0.
                    oeRxBenefitsDownload.RXBenefitsRequests = Math.Max(0, iRequests - 1);
                }

                // An empty error message leaves the earlier response text as it was. It does not
                // clear it.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    oeRxBenefitsDownload.RXBenefitsDownloadResponse = errorMessage;
                }

                // The last successful date moves forward only after a successful completion that
                // leaves no outstanding requests. A success while other requests are still open
                // does not record it.
                if (oeRxBenefitsDownload.RXBenefitsDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedSuccessfulStatusUid) && oeRxBenefitsDownload.RXBenefitsRequests <= 0)
                {
                    // A missing request date is filled from requestDate, so the last successful
                    // date is never set to null.
                    if (oeRxBenefitsDownload.IsDBNullValue("RXBenefitsRequestDate"))
                    {
                        oeRxBenefitsDownload.RXBenefitsRequestDate = requestDate;
                    }
                    oeRxBenefitsDownload.SetProperty("LastSucceedRXBenefitsDownloadedDate", oeRxBenefitsDownload.RXBenefitsRequestDate);
                }
            }
            #endregion
        }


        /// <summary>
        /// Update eRx Medication History Download Status (eMed History).
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="patientUid">The ePrescribe Patient UID.</param>
        /// <param name="providerUid">The current logged in Provider UID.</param>
        /// <param name="eRxStatusUid">eRxStatus UID.</param>
        /// <param name="messageID">The message ID.</param>
        /// <param name="requestDate">The Request Date.</param>
        /// <param name="eMedHXRequestDateFrom">The eMed HX request Date From.</param>
        /// <param name="eMedHXRequestDateTo">The eMed HX request Date To.</param>
        /// <param name="claimDataRequest">The Claim Data Request.</param>
        /// <param name="errorMessage">The error message.</param>
        public static void UpdateeRxMedicationHistoryDownloadStatus(ObjectContext objectContext, Guid patientUid, Guid providerUid, Guid eRxStatusUid, string messageID, DateTime requestDate, DateTime? eMedHXRequestDateFrom, DateTime? eMedHXRequestDateTo, bool claimDataRequest, string errorMessage)
        {
            // As in the eligibility update, a MinValue request date means "not set" and is
            // replaced with the current UTC time.
            if (requestDate.Equals(System.DateTime.MinValue))
            {
                requestDate = DateTime.UtcNow;
            }

            #region RX Eligibility Info

            // The download row is per patient. It is created when missing so that the first
            // request for a patient also gets tracked.
            eRxBenefitsDownload oeRxBenefitsDownload = eRxMessageXML.LoadeRxBenefitsDownload(objectContext, patientUid);
            if (oeRxBenefitsDownload == null)
            {
                var eRxBenefitsDownloadFactory = new eRxBenefitsDownloadFactory(objectContext);
                oeRxBenefitsDownload = eRxBenefitsDownloadFactory.CreateObject(patientUid);
            }

            if (oeRxBenefitsDownload != null)
            {
                // Claim data requests, those made from an eligibility response, and fill data
                // requests keep separate message ids, dates, counters and statuses on the same
                // row.
                if (claimDataRequest)
                {
                    // ClaimData Requests
                    if (eRxStatusUid.Equals(SystemGuid.eRxQueueForTransmissionStatusUid) || eRxStatusUid.Equals(SystemGuid.eRxFailedValidationStatusUid))
                    {
                        oeRxBenefitsDownload.eMedHXClaimDataRequestProviderUid = providerUid;
                        oeRxBenefitsDownload.eMedHXClaimDataMessageID = messageID;
                        oeRxBenefitsDownload.eMedHXClaimDataRequestDate = requestDate;

                        if (eMedHXRequestDateFrom != null && eMedHXRequestDateFrom.HasValue)
                        {
                            oeRxBenefitsDownload.eMedHXClaimDataRequestDateFrom = eMedHXRequestDateFrom.Value.Date;
                        }
                        else
                        {
                            oeRxBenefitsDownload.SetProperty("eMedHXClaimDataRequestDateFrom", null);
                        }

                        if (eMedHXRequestDateTo != null && eMedHXRequestDateTo.HasValue)
                        {
                            oeRxBenefitsDownload.eMedHXClaimDataRequestDateTo = eMedHXRequestDateTo.Value.Date;
                        }
                        else
                        {
                            oeRxBenefitsDownload.SetProperty("eMedHXClaimDataRequestDateTo", null);
                        }

                        // The claim data counter restarts at zero when it is null or the previous
                        // round has completed. Counting then starts fresh for the new round rather
                        // than adding to a finished one.
                        if (oeRxBenefitsDownload.IsDBNullValue("eMedHXClaimDataRequests") ||
                            oeRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedSuccessfulStatusUid) ||
                            oeRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedWithErrorStatusUid))
                        {
                            oeRxBenefitsDownload.eMedHXClaimDataRequests = 0;
                        }

                        // Only a queued request raises the claim data counter. A failed validation
                        // records the attempt without adding an outstanding request. For example,
                        // a counter of 0 followed by one queued request gives 1.
                        if (eRxStatusUid.Equals(SystemGuid.eRxQueueForTransmissionStatusUid))
                        {
                            // Increase the ClaimData Medication History Request
                            int iMedHXRequests = 0;

                            if (!oeRxBenefitsDownload.IsDBNullValue("eMedHXClaimDataRequests"))
                            {
                                iMedHXRequests = oeRxBenefitsDownload.eMedHXClaimDataRequests;
                            }

                            oeRxBenefitsDownload.eMedHXClaimDataRequests = iMedHXRequests + 1;
                        }

                        // The previous claim data status and response are cleared before the new
                        // status is written just below, so an earlier response is not shown with
                        // the new request.
                        oeRxBenefitsDownload.SetProperty("eMedHXClaimDataDownloadStatusUid", null);
                        oeRxBenefitsDownload.SetProperty("eMedHXClaimDataDownloadResponse", null);
                    }

                    oeRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid = eRxStatusUid;

                    // A completed claim data download closes one outstanding request, floored at
                    // zero.
                    if ((oeRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedSuccessfulStatusUid)) || (oeRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedWithErrorStatusUid)))
                    {
                        int iRequests = 0;

                        if (!oeRxBenefitsDownload.IsDBNullValue("eMedHXClaimDataRequests"))
                        {
                            iRequests = oeRxBenefitsDownload.eMedHXClaimDataRequests;
                        }

                        oeRxBenefitsDownload.eMedHXClaimDataRequests = Math.Max(0, iRequests - 1);
                    }

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        oeRxBenefitsDownload.eMedHXClaimDataDownloadResponse = errorMessage;
                    }

                    // The shared LastSucceedeMedHXDownloadedDate moves forward only when every
                    // claim data request has completed successfully. eMedHxRequestDateFrom reads
                    // this date to set the next window start.
                    if (oeRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedSuccessfulStatusUid) && oeRxBenefitsDownload.eMedHXClaimDataRequests <= 0)
                    {
                        if (oeRxBenefitsDownload.IsDBNullValue("eMedHXClaimDataRequestDate"))
                        {
                            oeRxBenefitsDownload.eMedHXClaimDataRequestDate = requestDate;
                        }
                        oeRxBenefitsDownload.LastSucceedeMedHXDownloadedDate = oeRxBenefitsDownload.eMedHXClaimDataRequestDate;
                    }
                }
                else
                {


                    // Fill Data Requests
                    if (eRxStatusUid.Equals(SystemGuid.eRxQueueForTransmissionStatusUid) || eRxStatusUid.Equals(SystemGuid.eRxFailedValidationStatusUid))
                    {
                        oeRxBenefitsDownload.eMedHXFillDataRequestProviderUid = providerUid;
                        oeRxBenefitsDownload.eMedHXFillDataMessageID = messageID;
                        oeRxBenefitsDownload.eMedHXFillDataRequestDate = requestDate;

                        if (eMedHXRequestDateFrom != null && eMedHXRequestDateFrom.HasValue)
                        {
                            oeRxBenefitsDownload.eMedHXFillDataRequestDateFrom = eMedHXRequestDateFrom.Value.Date;
                        }
                        else
                        {
                            oeRxBenefitsDownload.SetProperty("eMedHXFillDataRequestDateFrom", null);
                        }

                        if (eMedHXRequestDateTo != null && eMedHXRequestDateTo.HasValue)
                        {
                            oeRxBenefitsDownload.eMedHXFillDataRequestDateTo = eMedHXRequestDateTo.Value.Date;
                        }
                        else
                        {
                            oeRxBenefitsDownload.SetProperty("eMedHXFillDataRequestDateTo", null);
                        }

                        oeRxBenefitsDownload.SetProperty("eMedHXFillDataDownloadStatusUid", null);
                        oeRxBenefitsDownload.SetProperty("eMedHXFillDataDownloadResponse", null);
                        // Fill data requests are not counted up. Each new fill data request resets
                        // the outstanding count to 1.
                        oeRxBenefitsDownload.eMedHXFillDataRequests = 1;
                    }

                    oeRxBenefitsDownload.eMedHXFillDataDownloadStatusUid = eRxStatusUid;

                    if ((oeRxBenefitsDownload.eMedHXFillDataDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedSuccessfulStatusUid)) || (oeRxBenefitsDownload.eMedHXFillDataDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedWithErrorStatusUid)))
                    {
                        int iRequests = 0;

                        if (!oeRxBenefitsDownload.IsDBNullValue("eMedHXFillDataRequests"))
                        {
                            iRequests = oeRxBenefitsDownload.eMedHXFillDataRequests;
                        }

                        oeRxBenefitsDownload.eMedHXFillDataRequests = Math.Max(0, iRequests - 1);
                    }

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        oeRxBenefitsDownload.eMedHXFillDataDownloadResponse = errorMessage;
                    }

                    // The shared last successful eMed Hx date can also be moved forward by a fill
                    // data download once its single outstanding request completes successfully.
                    if (oeRxBenefitsDownload.eMedHXFillDataDownloadStatusUid.Equals(SystemGuid.eRxDownloadCompletedSuccessfulStatusUid) && oeRxBenefitsDownload.eMedHXFillDataRequests <= 0)
                    {
                        if (oeRxBenefitsDownload.IsDBNullValue("eMedHXFillDataRequestDate"))
                        {
                            oeRxBenefitsDownload.eMedHXFillDataRequestDate = requestDate;
                        }
                        oeRxBenefitsDownload.LastSucceedeMedHXDownloadedDate = oeRxBenefitsDownload.eMedHXFillDataRequestDate;
                    }
                }
            }

            #endregion

        }

        /// <summary>
        /// Get the Member Object for the Patient.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="patientUid">The patient UID.</param>
        /// <returns>The eRx Download Info.</returns>
        public static eRxBenefitsDownload LoadeRxBenefitsDownload(ObjectContext objectContext, Guid patientUid)
        {
            // Objects already held in the context are used first. The stored query runs only when
            // the patient's row is not yet loaded.
            eRxBenefitsDownload ieRxBenefitsDownload = objectContext.GetLocalObject<eRxBenefitsDownload>(new object[] { patientUid });
            if (ieRxBenefitsDownload == null)
            {
                using (new ObjectContextUnloadType(objectContext, new SysType[] { typeof(eRxBenefitsDownload) }))
                {
                    // The fetch may return null when the patient has no download row. Callers that
                    // update status create one in that case.
                    ieRxBenefitsDownload = objectContext.FetchObjectGraph<eRxBenefitsDownload>("LoadeRxBenefitsDownload", "@patientUid", patientUid);
                }
            }

            return ieRxBenefitsDownload;
        }

        /// <summary>
        /// Gets the Service Site Address SPI or Provider SPI.
        /// </summary>
        /// <param name="provider">The Provider detail.</param>
        /// <param name="serviceSite">The Service Site Details.</param>
        /// <returns>The Service Site Address SPI or Provider SPI.</returns>
        public static string ProviderSPI(Provider provider, ListServiceSite serviceSite)
        {
            // A null provider gives an empty string.
            string newSPI = string.Empty;

            if (provider != null)
            {
                // The SPI is looked up first for the given service site, then for the provider's
                // default site, and finally without a site. Sites whose address is empty are
                // skipped.
                if ((serviceSite != null) && (!serviceSite.Address.IsEmpty))
                {
                    newSPI = provider.GetSureScriptsProviderID(serviceSite.ServiceSiteUid);
                }
                else if ((provider.DefaultServiceSite != null) && (!provider.DefaultServiceSite.Address.IsEmpty))
                {
                    newSPI = provider.GetSureScriptsProviderID(provider.DefaultServiceSite.ServiceSiteUid);
                }

                // An empty result from a site lookup falls back to the provider's SPI that is not
                // tied to a site.
                if (string.IsNullOrEmpty(newSPI))
                {
                    newSPI = provider.GetSureScriptsProviderID(null);
                }
            }
            return newSPI;
        }

        /// <summary>
        /// Gets the specific TransmissionConfiguration for the message type eRxMessageTypeUid.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="eRxMessageTypeUid">The message type uid.</param>
        /// <returns>The TransmissionConfiguration for the message type eRxMessageTypeUid.</returns>
        public static TransmissionConfiguration GetTransmissionConfiguration(ObjectContext objectContext, Guid eRxMessageTypeUid)
        {
            // This calls a different stored query than LoadeRxServiceTransmissionConfiguration and
            // does not check the context cache.
            return objectContext.FetchObjectGraph<TransmissionConfiguration>("LoadTransactionConfigByeRxMessageTypeUid", "@eRxMessageTypeUid", eRxMessageTypeUid);
        }


        /// <summary>
        /// Gets the eRx Service Transmission Configuration.
        /// </summary>
        /// <param name="objectContext">The Object Context.</param>
        /// <param name="TransmissionConfigurationUid">The service uid.</param>
        /// <returns>The eRx Service Transmission Configuration.</returns>
        public static TransmissionConfiguration LoadeRxServiceTransmissionConfiguration(ObjectContext objectContext, Guid TransmissionConfigurationUid)
        {
            // The configuration already in the context is used first. If it is not there, it is
            // fetched using the uid as the message type uid.
            TransmissionConfiguration oTransmissionConfiguration = objectContext.GetLocalObject<TransmissionConfiguration>(new object[] { TransmissionConfigurationUid });
            if (oTransmissionConfiguration == null)
            {
                oTransmissionConfiguration = objectContext.GetObject<TransmissionConfiguration>("LoadeRxTransmissionConfigurationByeRxMessageTypeUid", "@eRxMessageTypeUid", TransmissionConfigurationUid);
            }

            return oTransmissionConfiguration;
        }

        public static bool HaseRxServiceTransmissionConfiguration(ObjectContext objectContext, Guid TransmissionConfigurationUid)
        {
            // True only when a configuration is found, either in the context or through the query.
            return LoadeRxServiceTransmissionConfiguration(objectContext, TransmissionConfigurationUid) != null;
        }


        #region Properties

        /// <summary>
        /// The name of the message type to be validated.
        /// </summary>
        public string MessageType
        {
            // MessageType appears only in error messages. It does not choose which checks run.
            get { return m_sMessageType; }
            set { m_sMessageType = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist prefix (M.S., J.D., etc).
        /// </summary>
        public int Prefix_Length
        {
            get { return m_nPrefix_Length; }
            set { m_nPrefix_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist first name.
        /// </summary>
        public int FirstName_Length
        {
            get { return m_nFirstName_Length; }
            set { m_nFirstName_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist middle name or initial.
        /// </summary>
        public int MiddleName_Length
        {
            get { return m_nMiddleName_Length; }
            set { m_nMiddleName_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist last name.
        /// </summary>
        public int LastName_Length
        {
            get { return m_nLastName_Length; }
            set { m_nLastName_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist suffix (MD, JR, SR, etc).
        /// </summary>
        public int Suffix_Length
        {
            get { return m_nSuffix_Length; }
            set { m_nSuffix_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist primary address line 1.
        /// </summary>
        public int Address1_Length
        {
            get { return m_nAddress1_Length; }
            set { m_nAddress1_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist primary address line 2.
        /// </summary>
        public int Address2_Length
        {
            get { return m_nAddress2_Length; }
            set { m_nAddress2_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist primary address city name.
        /// </summary>
        public int City_Length
        {
            get { return m_nCity_Length; }
            set { m_nCity_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist primary address state name.
        /// </summary>
        public int State_Length
        {
            // The default limit of 2 fits a two-letter state code. Any longer value fails.
            get { return m_nState_Length; }
            set { m_nState_Length = value; }
        }

        /// <summary>
        /// Maximum valid length for the patient/provider/prescriber/prescriber agent/pharmacist primary address zip code.
        /// </summary>
        public int ZipCode_Length
        {
            // This limit applies to the ZIP after its hyphens are removed. A ZIP+4 written with a
            // hyphen needs a limit of at least 9.
            get { return m_nZipCode_Length; }
            set { m_nZipCode_Length = value; }
        }

        #endregion



        #region Utility Functions

        /// <summary>
        /// A null element would fail when OuterXml is read, so callers pass coverage XML only after
        /// checking it.
        /// </summary>
        protected bool HasCoverage(XmlElement oCoverageXML)
        {
            XmlDocument oResponseDoc = new XmlDocument();
            // The element is copied into its own document, so the coverage reader works on a
            // document element that has no link to the response it came from.
            oResponseDoc.LoadXml(oCoverageXML.OuterXml);
            eRxRXBenefitsCoverage oeRxRXBenefitsCoverage = new eRxRXBenefitsCoverage(oResponseDoc.DocumentElement);

            // Terminated coverage counts as no coverage, whatever the eligibility flags say.
            if (!oeRxRXBenefitsCoverage.IsCoverageTerminated)
            {
                if (oeRxRXBenefitsCoverage.MailOrderEligibility ||
                    oeRxRXBenefitsCoverage.PharmacyEligibility ||
                    oeRxRXBenefitsCoverage.SpecialtyPharmacyOrLTCEligibility
                    )
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True only when an eligibility request was created with no error. False means either a
        /// precondition failed or the submission failed.
        /// </summary>
        public static bool RetrieveEligibility(ObjectContext objectContext, Guid patientUid, Guid providerUid, Guid currentUserGuid)
        {
            // Each precondition that fails returns false without writing anything: empty ids, a
            // missing patient or provider, no download settings, or benefits download turned off.
            if (patientUid == Guid.Empty)
            {
                return false;
            }

            if (providerUid == Guid.Empty)
            {
                return false;
            }

            PatientFactory patientFactory = new PatientFactory(objectContext);
            Patient patient = patientFactory.FindObject(patientUid);
            if (patient == null)
            {
                return false;
            }

            ProviderFactory providerFactory = new ProviderFactory(objectContext);
            Provider provider = providerFactory.FindObject(providerUid);
            if (provider == null)
            {
                return false;
            }
            

            // A default instance is enough here because only the download setting and date helpers
            // are used. No length limits are involved.
            eRxMessageXML oeRxMessageXML = new eRxMessageXML();

            VieweRxDownloadSetting_Provider vpds = oeRxMessageXML.RxBenefitsProvidereRxDownloadSetting(objectContext, providerUid);
            if (vpds == null)
            {
                return false;
            }

            if (!vpds.DownloadRxBenefits)
            {
                return false;
            }

            eRxBenefitsDownloadFactory patientERXBenefitsDownloadFactory = new eRxBenefitsDownloadFactory(objectContext);
            eRxBenefitsDownload oeRxBenefitsDownload = patientERXBenefitsDownloadFactory.FindFirst("PatientUid = {0}", new object[] { patientUid });

            // A benefits request made too recently stops a new one. Rows with no request date are
            // never treated as premature.
            if (oeRxBenefitsDownload != null && !oeRxBenefitsDownload.IsDBNullValue("RXBenefitsRequestDate") && ListeRxMessageType.IsRxEligibilityPremature(objectContext, oeRxBenefitsDownload.RXBenefitsRequestDate))
            {
                return false;
            }

            // The request time is in UTC. The medication history window is computed from this same
            // moment.
            DateTime dtRequestDate = DateTime.UtcNow;
            // dtRequestDateFrom and dtRequestDateTo are computed here but not passed to
            // SubmitEligibility.
            DateTime dtRequestDateFrom = oeRxMessageXML.eMedHxRequestDateFrom(objectContext, vpds, patientUid, dtRequestDate);
            // The window ends at noon on the request day, the same noon anchor used for the window
            // start.
            DateTime dtRequestDateTo = DateTime.Parse(dtRequestDate.ToShortDateString() + sStartTime);

            string sErrorType = string.Empty;
            string sErrorMsg = string.Empty;

            // eMed Hx is downloaded together with eligibility only when the provider setting is on
            // and the patient has given consent. A null setting counts as off.
            bool downloadeMedHx = !vpds.IsDBNullValue("DownloadeMedHx") && vpds.DownloadeMedHx && patient.eRXHPatientConsent;
            // The account and service site are passed as null, so the eligibility request is
            // stored without either relation.
            if (!oeRxMessageXML.SubmitEligibility (  objectContext,
                                                     patientUid, 
                                                     null,
                                                     providerUid,
                                                     null,
                                                     dtRequestDate, 
                                                     currentUserGuid, 
                                                     downloadeMedHx,
                                                     ref sErrorType,  
                                                     ref sErrorMsg)) 
            {
                return false;
            }
            // Any error text left by the submission counts as failure, even when the post itself
            // returned true.
            if(!string.IsNullOrEmpty(sErrorMsg)) 
            {
                return false;
            }

            return true;
        }


        #endregion

        #region IDisposable Members

        /// <summary>See the Framework <see cref="IDisposable"/> class.</summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
