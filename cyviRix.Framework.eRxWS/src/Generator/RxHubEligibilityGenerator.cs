/*
 * Builds an X12 270 eligibility inquiry as one string from an eRx XML document that has provider
 * and patient children. Segments are appended in a fixed order: ISA, GS, ST and BHT, then a payer
 * HL with NM1, a prescriber HL with NM1, REF, N3 and N4, and a subscriber HL with NM1, N3, N4,
 * DMG, DTP and two EQ segments. SE, GE and IEA close the message. The group and transaction-set
 * counters persist on the instance across calls, while the hierarchical IDs restart with each
 * message.
 */
using System;
using System.Xml;

namespace cyviRix.Framework.eRxWS.Generator
{
    using System.Text;

    public class RxHubEligibilityGenerator : cyviRix.Framework.X12_270_271.X12_Generator_V10
    {
        private const string pharmacyServiceTypeCode = "88";
        private const string mailOrderPharmacyServiceTypeCode = "90";

        /// <summary>
        /// Each call increments these counters before use, so the first message from a new instance
        /// uses 1 and the second uses 2.
        /// </summary>
        private int _iTransactionSetControlNumber = 0;
        private int _iGroupControlNumber = 0;
        /// <summary>
        /// Set on each call from the message ID and repeated unchanged in ISA and IEA so the
        /// envelope pairs up.
        /// </summary>
        private string _sInterchangeControlNumber;
        private int _iHierarchicalID = 0;
        private int _iHierarchicalParentID = 0;

        public RxHubEligibilityGenerator(string sAcknowledgementRequested, string sUsageIndicator) : base(sAcknowledgementRequested, sUsageIndicator) { }

        public RxHubEligibilityGenerator(char cDataElementSeparator, char cSubelementSeparator, char cSegmentTerminator, string sAcknowledgementRequested, string sUsageIndicator) : base(cDataElementSeparator, cSubelementSeparator, cSegmentTerminator, sAcknowledgementRequested, sUsageIndicator) { }

        /// <summary>
        /// Needs eRx/provider and eRx/patient elements. If either is missing, SelectSingleNode
        /// returns null and the GetAttribute calls throw NullReferenceException. The method returns
        /// false only when the built string is empty.
        /// </summary>
        public override bool GenerateX12Message(string messageID, string prescriberOrderNumber, XmlDocument oXmlRxData, string sApplicationSenderID, string sApplicationSenderPassword,
            string sReceiverID, out string requestDate, out string generatedMessage)
        {
            string sReceiverName = sReceiverID;
            string lastName = "";
            string firstName = "";
            string middleName = "";
            string suffix = "";
            // The payer NM1 uses qualifier "PI", with the receiver ID serving as both name and
            // identification code.
            string identificationCodeQualifier = "PI";
            string identificationCode = sReceiverID;

            requestDate = Utils.formatRequestDate(_dtMessageDateTime);
            generatedMessage = null;

            // Resetting here numbers the three HL segments 1, 2 and 3 in every message, unlike the
            // envelope counters.
            _iHierarchicalID = 0;
            _iHierarchicalParentID = 0;
            StringBuilder sAppendData = new StringBuilder();

            //eRx
            //   -provider
            //   -patient
            XmlElement eRXRoot = (XmlElement)oXmlRxData.SelectSingleNode("eRx");

            // Keeps the last nine characters, for example "ABC1234567890" becomes "234567890";
            // shorter IDs go to zeroPadString with width 9.
            if (messageID.Length > 9)
            {
                messageID = messageID.Substring(messageID.Length - 9, 9);
            }

            _sInterchangeControlNumber = _oFormat.zeroPadString(messageID, 9);

            XmlElement provider = (XmlElement)oXmlRxData.SelectSingleNode("eRx/provider");

            //##### Build the ISA into the string to be sent #####
            sAppendData.Append(buildISA("00", "", "01", sApplicationSenderPassword, sApplicationSenderID, "ZZ", sReceiverID, "ZZ", _sInterchangeControlNumber));

            //##### Build the GS into the string to be sent #####
            _iGroupControlNumber += 1;
            sAppendData.Append(buildGS("HS", sApplicationSenderID, sReceiverID, _iGroupControlNumber));

            //##### Build the ST into the string to be sent #####
            _iTransactionSetControlNumber += 1;
            sAppendData.Append(buildST("270", _iTransactionSetControlNumber));

            //##### Information Source Level (Payer Level) loop  #####
            //##### Build the BHT into the string to be sent #####
            string referenceID = prescriberOrderNumber;
            // Keeps the last 30 characters of a longer order number; a null or empty number is
            // passed on as is.
            if ((!string.IsNullOrEmpty(referenceID)) && (referenceID.Length > 30))
            {
                referenceID = referenceID.Substring(referenceID.Length - 30, 30);
            }

            sAppendData.Append(buildBHT("0022", "13", referenceID, ""));

            //##### Loop #####
            _iHierarchicalID += 1;
            // First HL: ID 1 with no parent, level code "20" and child flag "1".
            sAppendData.Append(buildHL(_iHierarchicalID.ToString(), "", "20", "1"));

            //##### Name (2100A) #####
            identificationCode = sReceiverID;
            sAppendData.Append(buildNM1("2B", "2", sReceiverName, firstName, middleName, suffix, identificationCodeQualifier, identificationCode));

            //##### Information Receiver Level (Prescriber Level) loop #####
            _iHierarchicalID += 1;
            _iHierarchicalParentID += 1;
            // Second HL: ID 2 under parent 1, level code "21".
            sAppendData.Append(buildHL(_iHierarchicalID.ToString(), _iHierarchicalParentID.ToString(), "21", "1"));

            //##### Name (2100B) #####
            lastName = provider.GetAttribute("lastName");
            firstName = provider.GetAttribute("firstName");
            middleName = provider.GetAttribute("middleName");
            suffix = provider.GetAttribute("suffix");
            // The prescriber is identified under qualifier "XX" with the HPI attribute as the
            // code.
            identificationCodeQualifier = "XX";
            identificationCode = provider.GetAttribute("HPI");
            sAppendData.Append(buildNM1("1P", "1", lastName, firstName, middleName, suffix, identificationCodeQualifier, identificationCode));

            //##### REF (2100B) #####
            identificationCodeQualifier = "EO";
            // The REF segment carries the sender ID under qualifier "EO".
            sAppendData.Append(buildREF(identificationCodeQualifier, sApplicationSenderID, ""));

            //##### Address (2100B) #####
            string address1 = provider.GetAttribute("address1");
            string address2 = provider.GetAttribute("address2");
            sAppendData.Append(buildN3(address1, address2));

            //##### Geographic Location (2100B) #####
            string city = provider.GetAttribute("city");
            string state = provider.GetAttribute("state");
            string zip = provider.GetAttribute("zip");
            sAppendData.Append(buildN4(city, state, _oFormat.formatZipEldeNorhNoPunctuation(zip), ""));

            //##### Subscriber/Dependnet Level (1 of many) loop #####
            _iHierarchicalID += 1;
            _iHierarchicalParentID += 1;
            // Third HL: ID 3 under parent 2, level code "22", with child flag "0" because no level
            // follows.
            sAppendData.Append(buildHL(_iHierarchicalID.ToString(), _iHierarchicalParentID.ToString(), "22", "0"));

            //##### Name (2100C) #####
            XmlElement patient = (XmlElement)oXmlRxData.SelectSingleNode("eRx/patient");
            lastName = patient.GetAttribute("lastName");
            firstName = patient.GetAttribute("firstName");
            middleName = patient.GetAttribute("middleName");
            suffix = patient.GetAttribute("suffix");
            // The patient NM1 carries no identification qualifier or code.
            identificationCode = "";
            identificationCodeQualifier = "";
            sAppendData.Append(buildNM1("IL", "1", lastName, firstName, middleName, suffix, identificationCodeQualifier, identificationCode));

            //##### Address (2100C) #####
            address1 = patient.GetAttribute("address1");
            address2 = patient.GetAttribute("address2");
            sAppendData.Append(buildN3(address1, address2));

            //##### Geographic Location (2100C) #####
            city = patient.GetAttribute("city");
            state = patient.GetAttribute("state");
            zip = patient.GetAttribute("zip");
            sAppendData.Append(buildN4(city, state, _oFormat.formatZipEldeNorhNoPunctuation(zip), ""));

            //##### Demographic Information (2100C) #####
            string datetimeperiodformatqualifier = "D8";
            string sgetAttribute = patient.GetAttribute("DOB");
            string gender = patient.GetAttribute("gender");
            // The D8 qualifier pairs with the date-of-birth form produced by ToCCYYMMDD, and the
            // same qualifier is reused for the DTP below.
            sAppendData.Append(buildDMG(datetimeperiodformatqualifier, ToCCYYMMDD(sgetAttribute), gender));

            //##### Date of Service in either 270 message  #####
            string sDateOfService = patient.GetAttribute("ServiceDate");
            // A ServiceDate attribute is parsed with DateTime.Parse under the current culture and
            // throws FormatException if it cannot be read. Without one, the message timestamp is
            // used.
            if (!string.IsNullOrEmpty(sDateOfService))
            {
                sDateOfService = DateTime.Parse(sDateOfService).ToString(FormatStr_Date);
            }
            else
            {
                sDateOfService = _dtMessageDateTime.ToString(FormatStr_Date);
            }
            sAppendData.Append(buildDTP("472", datetimeperiodformatqualifier, sDateOfService));

            // LOOP 2110C
            sAppendData.Append(buildEQ(pharmacyServiceTypeCode));

            // LOOP 2110C
            sAppendData.Append(buildEQ(mailOrderPharmacyServiceTypeCode));

            // SE, GE and IEA reuse the counters set above, so each trailer matches its header.
            sAppendData.Append(buildSE(_iTransactionSetControlNumber));

            sAppendData.Append(buildGE(_iGroupControlNumber));

            sAppendData.Append(buildIEA(_sInterchangeControlNumber));

            generatedMessage = sAppendData.ToString();

            if (string.IsNullOrEmpty(generatedMessage))
            {
                return false;
            }

            return true;
        }
    }
}
