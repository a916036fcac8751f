using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRx {
	/* Abstract NCPDP Class */
	/// <summary>
	/// Summary description for NCPDPGen.
	/// </summary>
	public abstract class NCPDPGen {
		protected bool m_isSureScripts;
		protected string m_sPharmacyIndicator;

		protected char m_cComponentDataElementSeparator;
		protected char m_cDataElementSeparator;
		protected char m_cDecimalNotation;
		protected char m_cReleaseIndicator;
		protected char m_cRepetitionSeparator;
		protected char m_cSegmentTerminator;

		protected string m_sMessageDate;
		protected string m_sMessageTime;

		public string MessageDate { get { return m_sMessageDate; } set { m_sMessageDate = value; } }
		public string MessageTime { get { return m_sMessageTime; } set { m_sMessageTime = value; } }
		protected int m_iSegmentsInMessage;

		protected string m_sNCPDPVersionMajor;
		protected string m_sNCPDPVersionMinor;

		protected cyviRix.FrameworkBO.Util.formatting m_oFormat = new cyviRix.FrameworkBO.Util.formatting();

		public NCPDPGen(bool isSureScripts, string sPharmacyIndicator) {
			// The time is captured once, so every header segment built by this instance carries
			// the same date and time.
			DateTime oDateTime = System.DateTime.Now;

			m_isSureScripts = isSureScripts;
			m_sPharmacyIndicator = sPharmacyIndicator;
			m_sMessageDate = m_oFormat.formatDateWithNoPunctuation(oDateTime);
			// Produces HHmmss on a 24-hour clock. For example, 9:05:03 becomes "090503".
			m_sMessageTime = m_oFormat.zeroPadString(oDateTime.Hour.ToString(), 2) + m_oFormat.zeroPadString(oDateTime.Minute.ToString(), 2) + m_oFormat.zeroPadString(oDateTime.Second.ToString(), 2);
			// Counts only UIH through UIT. UNA, UIB and UIZ never increment it, so one instance
			// serves exactly one message.
			m_iSegmentsInMessage = 0;

			m_cComponentDataElementSeparator = '\x001C';
			m_cDataElementSeparator = '\x001D';
			m_cDecimalNotation = '.';
			m_cReleaseIndicator = ' ';
			m_cRepetitionSeparator = '\x001F';
			m_cSegmentTerminator = '\x001E';
		}
		public NCPDPGen(bool isSureScripts, string sPharmacyIndicator, char cComponentDataElementSeparator, char cDataElementSeparator, char cDecimalNotation, char cReleaseIndicator, char cRepetitionSeparator, char cSegmentTerminator)
			: this(isSureScripts, sPharmacyIndicator) {
			m_cComponentDataElementSeparator = cComponentDataElementSeparator;
			m_cDataElementSeparator = cDataElementSeparator;
			m_cDecimalNotation = cDecimalNotation;
			m_cReleaseIndicator = cReleaseIndicator;
			m_cRepetitionSeparator = cRepetitionSeparator;
			m_cSegmentTerminator = cSegmentTerminator;
		}

		/// <summary>
		/// Build New Rx Message
		/// </summary>
		public virtual string newRX(XmlDocument oXmlRxData, string sSenderID, string sSenderType) {
			// A null inbound object selects the new-prescription path that has no originating
			// inbound message.
			return newRX(null, oXmlRxData, sSenderID, sSenderType);
		}
		public abstract string newRX(eRxInbound erxInbound, XmlDocument oXmlRxData, string sSenderID, string sSenderType);

		public abstract string refillResponse(eRxOutbound erxOutbound, XmlDocument oXmlRxData, string sSenderID, string sSenderType);

		/// <summary>
		/// The default returns null, meaning the message type is not supported by this generator.
		/// </summary>
		public virtual string refillRequest(eRxOutbound erxOutbound) {
			return null;
		}

		public abstract string medicationHistoryRequest(XmlDocument oXmlRxData, string sSenderID, string sSenderType, string sReceiverID, string sReceiverType);

		public virtual string medicationHistoryRequest(XmlDocument oXmlRxData, XmlElement interchangeSenderXML, XmlElement interchangeRecipientsXML, string sTestIndicator) {
			return null;
		}

		public virtual string GenerateRXHRES_FillData(string receiverID, string receiverType, string responseNCPDP) {
			return string.Empty;
		}

		public virtual string TranformRXHRES(string relatesToMessageID, string responseNCPDP) {
			return string.Empty;
		}

		/// <summary>
		/// The default reports false with empty outputs. Only overriding generators rewrite the
		/// pharmacy ID.
		/// </summary>
		public virtual bool ReorderPharmacyID(string request, out string messageID, out string originalPVDSegment,
			out string transformRequest) {
			messageID = string.Empty;
			originalPVDSegment = string.Empty;
			transformRequest = string.Empty;
			return false;
		}

		public virtual bool ReorderPharmacyID(string request, string relatesToMessageID, string originalPVDSegment,
			out string transformRequest) {
			transformRequest = string.Empty;
			return false;
		}

		public abstract string changeRXResponse(eRxOutbound erxOutbound, XmlDocument oXmlRxData, string sSenderID, string sSenderType);

		public abstract string cancelRXRequest(XmlDocument oXmlRxData, string sSenderID, string sSenderType);

		public abstract string createStatusMessage(string sMessageID, string sRelatesToMessageID, string sSenderID, string sSenderType, string sReceiverID, string sReceiverType, string sStatusCode, string sDescription);

		public abstract string createErrorMessage(string sMessageID, string sRelatesToMessageID, string sSenderID, string sSenderType, string sReceiverID, string sReceiverType, string sStatusCode, string sRejectCode, string sDescription);

		protected virtual string buildUNA() {
			string sUNA;
			// The order of the six characters after "UNA" is what defines the separators for the
			// receiver. It must match the order of the fields used to build every other segment.
			sUNA = "UNA" + m_cComponentDataElementSeparator + m_cDataElementSeparator + m_cDecimalNotation + m_cReleaseIndicator + m_cRepetitionSeparator + m_cSegmentTerminator;
			return sUNA;
		}

		protected virtual string buildUIB(string sMessageID, string sRelatesToMessageID, string sSenderID, string sSenderQualifier, string sRecipientID, string sRecipientQualifier) {
			return buildUIB(sMessageID, sRelatesToMessageID, sSenderID, sSenderQualifier, sRecipientID, sRecipientQualifier, m_sMessageDate, m_sMessageTime);
		}

		protected virtual string buildUIB(string sMessageID, string sRelatesToMessageID, string sSenderID, string sSenderQualifier, string sRecipientID, string sRecipientQualifier, string sMessageDate, string sMessageTime) {
			string sSDB;
			string sSNA;
			string sMID;
			string sPID;
			string sAPR;
			string sSenderElement;
			string sRecipientElement;
			string sDateTime;
			string sConversationID;
			string sUIB;

			sSDB = buildMessageElement("UNOA", "0");
			sSNA = "";
			sMID = buildMessageElement(sMessageID, sRelatesToMessageID);
			sPID = "";
			sAPR = "";
			sSenderElement = buildMessageElement(sSenderID, sSenderQualifier);
			sRecipientElement = buildMessageElement(sRecipientID, sRecipientQualifier);
			sDateTime = buildMessageElement(sMessageDate, sMessageTime);
			sConversationID = "";

			sUIB = buildMessageSegment("UIB", sSDB, sSNA, sMID, sPID, sAPR, sSenderElement, sRecipientElement, sDateTime, sConversationID);
			sUIB += m_cSegmentTerminator;

			return sUIB;
		}

		protected virtual string buildUIB(string sMessageID, string sRelatesToMessageID, string sSenderID, string sSenderQualifier, string sSenderPassword, string sRecipientID, string sRecipientQualifier, string sRecipientID2, string sTestIndicator) {
			string sUIB;
			string sSDB;
			string sSNA;
			string sMID;
			string sPID;
			string sAPR;
			string sSenderElement;
			string sRecipientElement;
			string sDateTime;
			string sConversationID;
			string sTestIndicatorElement;

			sSDB = buildMessageElement("UNOA", "0");
			sSNA = "";
			sMID = buildMessageElement(sMessageID, sRelatesToMessageID);
			sPID = "";
			sAPR = "";
			sSenderElement = buildMessageElement(sSenderID, sSenderQualifier, sSenderPassword);
			sRecipientElement = buildMessageElement(sRecipientID, sRecipientQualifier, sRecipientID2);
			sDateTime = buildMessageElement(m_sMessageDate, m_sMessageTime);
			sConversationID = "";
			sTestIndicatorElement = buildMessageElement(sTestIndicator);

			sUIB = buildMessageSegment("UIB", sSDB, sSNA, sMID, sPID, sAPR, sSenderElement, sRecipientElement, sDateTime, sConversationID, sTestIndicatorElement);
			sUIB += m_cSegmentTerminator;

			return sUIB;
		}

		protected virtual string buildUIH(string sMessageType, string sMsgRefNum, string sMsgDialogNum) {
			string sSMD;
			string sMVN;
			string sMRN;
			string sMDN;
			string sMSO;
			string sMessageTime;
			string sUIH;

			// Each counted segment increments the counter when it is built, so the count reflects
			// the calls made, not the text actually emitted.
			m_iSegmentsInMessage++;

			sSMD = buildMessageElement("SCRIPT", m_sNCPDPVersionMajor, m_sNCPDPVersionMinor, sMessageType);
			sMRN = buildMessageElement(sMsgRefNum);
			sMDN = buildMessageElement(sMsgDialogNum);
			sMVN = "";
			sMessageTime = buildMessageElement(m_sMessageDate, m_sMessageTime);
			sMSO = "";

			sUIH = buildMessageSegment("UIH", sSMD, sMRN, sMDN, sMVN, sMessageTime, sMSO);
			sUIH += m_cSegmentTerminator;

			return sUIH;
		}

		protected virtual string buildSTS(string sStatusCode, string sRejectCode, string sDescription) {
			string sSTS;
			string sRALMEFEN;
			string sSCR;
			string sMTX;

			m_iSegmentsInMessage++;

			sRALMEFEN = buildMessageElement(sStatusCode);
			sSCR = buildMessageElement(sRejectCode);
			sMTX = buildMessageElement(sDescription);

			sSTS = buildMessageSegment("STS", sRALMEFEN, sSCR, sMTX);
			sSTS += m_cSegmentTerminator;

			return sSTS;
		}

		protected virtual string buildREQ() {
			string sREQ;
			string sICE;
			string sICN;
			string sICQ;
			string sLANTAVIA;
			string sIRF;

			m_iSegmentsInMessage++;

			sICE = buildMessageElement("");
			sICN = buildMessageElement("");
			sICQ = buildMessageElement("");
			sLANTAVIA = buildMessageElement("");
			sIRF = buildMessageElement("");

			sREQ = buildMessageSegment("REQ", sICE, sICN, sICQ, sLANTAVIA, sIRF);
			sREQ += m_cSegmentTerminator;

			return sREQ;
		}

		/*
		 *	All required fields must contain a value. Empty strings are invalid values
		 */

		protected abstract string buildRES(string sResponseType, string sDenyType, string sComment);

		protected abstract string buildPTT(XmlElement oXmlPatient);

		protected abstract string buildDRU(string sState, XmlElement oXmlMedication, XmlElement oXmlDiagnosisCode, bool bNewRx);

		protected virtual string buildOBS() {
			string sOBS;
			string sOBJQ;
			string sOBJV;

			m_iSegmentsInMessage++;

			sOBJQ = buildMessageElement("");
			sOBJV = buildMessageElement("");

			sOBS = buildMessageSegment("OBS", sOBJQ, sOBJV);
			sOBS += m_cSegmentTerminator;

			return sOBS;
		}

		protected virtual string buildCOO() {
			string sCOO;
			string sPTN;
			string sRID;
			string sRIQ;
			string sCID;
			string sCNM;
			string sVID;
			string sEFD;
			string sEXD;
			string sPCC;
			string sPPD;

			m_iSegmentsInMessage++;

			sPTN = "";
			sRID = "";
			sRIQ = "";
			sCID = buildMessageElement("");
			sCNM = "";
			sVID = buildMessageElement("");
			sEFD = "";
			sEXD = "";
			sPCC = buildMessageElement("");
			sPPD = "";
			sPPD = buildMessageElement("");
			sPPD = "";
			sPPD = "";

			sCOO = buildMessageSegment("COO", sPTN, sRID, sRIQ, sCID, sCNM, sVID, sEFD, sEXD, sPCC, sPPD, sPPD, sPPD);
			sCOO += m_cSegmentTerminator;

			return sCOO;
		}

		protected virtual string buildRXHCOO(string sPartyName, string sReferenceNumber, string sReferenceQualifier, string sEffectiveDate, string sExpirationDate, string sPatientConsent) {
			string sCOO;
			string sPTN;
			string sRID;
			string sRIQ;
			string sCID;
			string sCNM;
			string sVID;
			string sEFD;
			string sEXD;
			string sPCC;
			string sPPD;

			m_iSegmentsInMessage++;

			sPTN = "";
			sRID = "";
			sRIQ = "";
			sCID = buildMessageElement("");
			sCNM = "";
			sVID = buildMessageElement("");
			sEFD = "";
			sEXD = "";
			sPCC = buildMessageElement("");
			sPPD = "";

			sCOO = buildMessageSegment("COO", sPTN, sRID, sRIQ, sCID, sCNM, sVID, sEFD, sEXD, sPCC, sPPD);
			sCOO += m_cSegmentTerminator;

			return sCOO;
		}

		protected virtual string buildRXHCOO(string sPartyName, string sReferenceNumber, string sReferenceQualifier, string sCardholderID, string sCardholderName, string sGroupID, string sEffectiveDate, string sExpirationDate, string sPatientConsent, string sPatientID) {
			string sCOO;
			string sPTN;
			string sRID;
			string sRIQ;
			string sCID;
			string sCNM;
			string sVID;
			string sEFD;
			string sEXD;
			string sPCC;
			string sPPD;

			m_iSegmentsInMessage++;

			sPTN = "";
			sRID = "";
			sRIQ = "";
			sCID = buildMessageElement("");
			sCNM = "";
			sVID = buildMessageElement("");
			sEFD = "";
			sEXD = "";
			sPCC = buildMessageElement("");
			sPPD = "";

			sCOO = buildMessageSegment("COO", sPTN, sRID, sRIQ, sCID, sCNM, sVID, sEFD, sEXD, sPCC, sPPD);
			sCOO += m_cSegmentTerminator;

			return sCOO;
		}

		protected virtual string buildUIT(string sMsgRefNum) {
			string sUIT;
			string sMessageReferenceNumber;
			string sMessageSegmentCount;

			// UIT counts itself. It must be built last, after every other counted segment, or the
			// total sent will be low.
			m_iSegmentsInMessage++;

			sMessageReferenceNumber = buildMessageElement(sMsgRefNum);
			sMessageSegmentCount = buildMessageElement(m_iSegmentsInMessage.ToString());

			sUIT = buildMessageSegment("UIT", sMessageReferenceNumber, sMessageSegmentCount);
			sUIT += m_cSegmentTerminator;

			return sUIT;
		}

		protected virtual string buildUIZ() {
			string sUIZ;
			string sSendersControlReference;
			string sNumberOfMessages;
			string sAdditionalInformation;

			sSendersControlReference = "";	//No longer used by NCPDP; no value returned
			// A single message per interchange is always declared.
			sNumberOfMessages = buildMessageElement("1");
			sAdditionalInformation = "";	//No longer used by NCPDP; no value returned

			sUIZ = buildMessageSegment("UIZ", sSendersControlReference, sNumberOfMessages, sAdditionalInformation);
			sUIZ += m_cSegmentTerminator;

			return sUIZ;
		}

		/*
		 * Build a message element from its components
		 *	params: Variable number of components that are to be concatenated with the component data element separator.
		 */
		protected string buildMessageElement(params string[] asComponent) {
			// Components are walked from the end, so trailing empty components are dropped while
			// interior empty ones keep their separators. For example, ("A","","B","") gives A,
			// sep, sep, B. All-empty input gives "".
			string sMessageElement = "";
			bool bFirstNonBlankFound = false;
			for (int i = asComponent.Length - 1; i >= 0; i--) {
				if (bFirstNonBlankFound) {
					sMessageElement = asComponent[i] + m_cComponentDataElementSeparator + sMessageElement;
				}
				else {
					if (asComponent[i] != "") {
						sMessageElement = asComponent[i];
						bFirstNonBlankFound = true;
					}
				}
			}
			return sMessageElement;
		}

		/*
		 * Build a repetition element from its components
		 *	params: Variable number of components that are to be concatenated with the repetition separator.
		 */
		protected string buildRepetitionElement(params string[] asComponent) {
			// Same trimming rule as buildMessageElement, but joined with the repetition separator.
			string sMessageElement = "";
			bool bFirstNonBlankFound = false;
			for (int i = asComponent.Length - 1; i >= 0; i--) {
				if (bFirstNonBlankFound) {
					sMessageElement = asComponent[i] + m_cRepetitionSeparator + sMessageElement;
				}
				else {
					if (asComponent[i] != "") {
						sMessageElement = asComponent[i];
						bFirstNonBlankFound = true;
					}
				}
			}
			return sMessageElement;
		}

		// Build Segment
		// Segment starts with the segment tag and a data element separator, followed by the elements
		protected string buildMessageSegment(string sSegmentCode, params string[] asElement) {
			// Trailing empty elements are trimmed. The tag is always followed by one data element
			// separator, even when every element is empty.
			string sMessageSegment = "";
			bool bFirstNonBlankFound = false;
			for (int i = asElement.Length - 1; i >= 0; i--) {
				if (bFirstNonBlankFound) {
					sMessageSegment = asElement[i] + m_cDataElementSeparator + sMessageSegment;
				}
				else {
					if (asElement[i] != "") {
						sMessageSegment = asElement[i];
						bFirstNonBlankFound = true;
					}
				}
			}
			return buildMessageElement(sSegmentCode) + m_cDataElementSeparator + sMessageSegment;
		}

		// Unescape special characters
		protected string unescapeSpecialChars(string sInMsg) {
			string sOutMsg;
			// Printable placeholders in the input are mapped to the configured control separators.
			// For example, "a~b" becomes a, component separator, b.
			char cComponentDataElementSeparator = '~';
			char cDataElementSeparator = '`';
			char cRepetitionSeparator = '|';
			char cSegmentTerminator = '^';

			sOutMsg = sInMsg.Replace(cComponentDataElementSeparator, m_cComponentDataElementSeparator);
			sOutMsg = sOutMsg.Replace(cDataElementSeparator, m_cDataElementSeparator);
			sOutMsg = sOutMsg.Replace(cRepetitionSeparator, m_cRepetitionSeparator);
			sOutMsg = sOutMsg.Replace(cSegmentTerminator, m_cSegmentTerminator);

			return sOutMsg;
		}

		/// <summary>
		/// Returns the index just after the (iSegmentNumber-1)th data element separator, counting
		/// from index 5. If the segment has fewer elements, the array is replaced through ref with
		/// a longer copy padded with separators. For example, asking for element 5 when only 3
		/// exist adds 3 separator characters. Callers must keep using the array they passed by ref,
		/// because it may now be a new one.
		/// </summary>
		protected int GetSegmentIndex(ref char[] chSegment, int iSegmentNumber) {
			int iCurrentSegment = 1;
			int iIndex = 5;
			while (iCurrentSegment < iSegmentNumber && iIndex < chSegment.Length) {
				if (chSegment[iIndex++] == m_cDataElementSeparator)
					iCurrentSegment++;
			}
			if (iCurrentSegment < iSegmentNumber) {
				// The extra +1 leaves one more trailing separator than the missing element count,
				// so the returned index still points inside the array.
				char[] chTempSegment = new char[chSegment.Length + (iSegmentNumber - iCurrentSegment) + 1];
				chSegment.CopyTo(chTempSegment, 0);
				for (int i = chSegment.Length; i < chTempSegment.Length; i++) { chTempSegment.SetValue(m_cDataElementSeparator, i); }
				iIndex += (iSegmentNumber - iCurrentSegment);
				chSegment = chTempSegment;
			}
			return iIndex;
		}

		//substitute provided DAW character into original DRU segment
		//inputs: original DRU segment with single character (t1) for dispense as written;
		//2nd input defines desired value for DAW, which will be updated later
		protected char[] SetDAW(char[] arrOriginalDRUSegment, char chDAW) {
			// DRU element 5 is the single-character dispense-as-written field; GetSegmentIndex may
			// grow the array with empty elements so that index 5 exists.
			int iIndex = GetSegmentIndex(ref arrOriginalDRUSegment, 5);

			//loop through, see if existing index contains modifier data element separator; if so, shift the modifier data over to the
			//element to add a new element
			if (arrOriginalDRUSegment[iIndex] == m_cDataElementSeparator) {
				char[] chTemp = new char[arrOriginalDRUSegment.Length + 1];
				arrOriginalDRUSegment.CopyTo(chTemp, 0);
				//we're at the position where the DAW indicator should have been placed, but instead we have found an element containing some modifier data
				//we'll shift that data over to the next element and add our DAW indicator value in the element we've found
				for (int j = chTemp.Length - 1; j > iIndex; j--) {
					chTemp.SetValue(chTemp.GetValue(j - 1), j);
				}
				chTemp.SetValue(chDAW, iIndex);
				return chTemp;
			}
			else {
				//if the position where we need to insert DAW character does not contain a data element separator, then we just add it in without manipulating any other fields
				arrOriginalDRUSegment.SetValue(chDAW, iIndex);
				return arrOriginalDRUSegment;
			}
		}

		//input: original DRU segment with R quantity qualifier and existing quantity to be substituted, input string containing updated quantity value
		//substitute provided updated quantity into provided R quantity qualifier within original DRU segment
		//ASSUMPTION: incoming data string already has existing <R> quantity, so there's no need to validate on whether the input value contains the R quantity qualifier
		protected char[] SetRefillQuantity(char[] arrOriginalDRUSegment, string sRefillQuantity) {
			// Element 6 holds the quantity; element 7's start marks where the old value ends. Both
			// lookups may extend the array.
			int iQuantityIndex = GetSegmentIndex(ref arrOriginalDRUSegment, 6);
			int iNextIndex = GetSegmentIndex(ref arrOriginalDRUSegment, 7);
			int iOriginalElements = 3;
			char[] arrRefillQuantity = sRefillQuantity.ToCharArray();
			// New length is the prefix, the qualifier overhead, the new quantity and the tail
			// after element 6. It is never allowed to be shorter than the original.
			char[] chCreatedDRUSegment = new char[iQuantityIndex + iOriginalElements + arrRefillQuantity.Length + (arrOriginalDRUSegment.Length - iNextIndex)];
			if(chCreatedDRUSegment.Length < arrOriginalDRUSegment.Length){

				chCreatedDRUSegment = new char[arrOriginalDRUSegment.Length];

			}

			arrOriginalDRUSegment.CopyTo(chCreatedDRUSegment, 0);	//fill in everything before index at which we're inserting R quantity qualifier

			// The element is rewritten as 'R', a component separator, then the quantity. For
			// example, "5" becomes R, separator, 5.
			chCreatedDRUSegment.SetValue('R', iQuantityIndex);						//insert R quantity qualifier, then a component data element separator
			chCreatedDRUSegment.SetValue(m_cComponentDataElementSeparator, iQuantityIndex + 1);

			int iInsertIndex = 0;
			for (int i = 0; i < arrRefillQuantity.Length; i++) {					//copy in the new quantity value
				iInsertIndex = iQuantityIndex + 1 + i + 1;
				chCreatedDRUSegment.SetValue(arrRefillQuantity[i], iInsertIndex);
			}

			int j = -1;
			for (int i = iInsertIndex + 1; i < chCreatedDRUSegment.Length; i++) {						//copy in everything after index at which we inserted the qty value w/ qualifier
				// j starts at -1, so the first copied tail character is the separator just before
				// element 7.
				int iNextOriginalSegment = iNextIndex + (j++);					// iNextOriginalSegment is index of first char after old 'R' value
				if (iNextOriginalSegment < arrOriginalDRUSegment.Length) {
					chCreatedDRUSegment.SetValue(arrOriginalDRUSegment.GetValue(iNextOriginalSegment), i);
				}
				else {
					chCreatedDRUSegment.SetValue(null, i);
				}
			}

			return chCreatedDRUSegment;
		}

		protected string GetPhoneTypeCode(string sPhoneType) {
			switch (sPhoneType) {
				case "pager":
					return "BN";
				case "cell":
					return "CP";
				case "email":
					return "EM";
				case "fax":
					return "FX";
				case "home":
					return "HP";
				case "work":
					return "WP";
				case "np":
					return "NP";
				case "te":
				// Null, "te" and any unrecognised type all map to TE.
				default:
					return "TE";
			}
		}

		protected string buildDRU020(string sInputQuantity, string sQuantityUnit) {
			string sDRU020;
			string quantityUnit = sQuantityUnit;
			if (string.IsNullOrEmpty(quantityUnit))
				quantityUnit = "00";
			// Leading numeric text only. An empty unit defaults to "00".
			sDRU020 = buildMessageElement(quantityUnit, GetQuantityAmount(sInputQuantity), "38");
			return sDRU020;
		}

		protected string GetQuantityAmount(string sInputQuantity) {
			string sQuantityAmount = "";
			// Keeps the leading run of digits and dots and stops at the first other character. For
			// example, "30 tabs" gives "30" and "1.5.2x" gives "1.5.2".
			if (!string.IsNullOrEmpty(sInputQuantity)) {
				for (int i = 0; i < sInputQuantity.Length; i++) {
					if ((sInputQuantity[i] < '0' || sInputQuantity[i] > '9') && sInputQuantity[i] != '.')
						break;
					sQuantityAmount += sInputQuantity[i];
				}
			}
			// Empty, null or non-numeric input such as "tabs" yields "1", so a quantity is always
			// present.
			if (string.IsNullOrEmpty(sQuantityAmount))
				return "1";
			else
				return sQuantityAmount;
		}

		//substitute provided date into original DRU segment asd date of qualifier provided
		//datequalifier date value dateformatindictor
		//D-23	20181011120502	TS
		protected char[] SetDRUDate(char[] arrOriginalDRUSegment, string datequalifier, string dateFormat, string date) {
			//start from Sig.
			int iIndex = GetSegmentIndex(ref arrOriginalDRUSegment, 4);
			//End before var
			int iIndexEnd = GetSegmentIndex(ref arrOriginalDRUSegment, 5);
			//Copy old string
			int index = iIndex;
			string sOldDRUSegment = string.Empty;
			for (; index < iIndexEnd - 1; index++) {
				sOldDRUSegment = sOldDRUSegment + arrOriginalDRUSegment[index];
			}
			//Check contains date qualifier or not?
			int iIndexQualifier = sOldDRUSegment.IndexOf(datequalifier);
			//If contain date qualifier
			if (iIndexQualifier >= 0) {
				// Skips the qualifier and its component separator so the index lands on the old
				// date value.
				iIndexQualifier += datequalifier.Length + 1;
				// The format code, with its leading component separator, is searched for from the
				// start of the old date value.
				int iIndexDateFormat = sOldDRUSegment.IndexOf(m_cComponentDataElementSeparator + dateFormat, iIndexQualifier) + 1;
				if (iIndexDateFormat > 0) {
					// Backs up over the separator before the format code so that separator is kept
					// in the rebuilt text.
					iIndexDateFormat--;
					sOldDRUSegment = sOldDRUSegment.Substring(0, iIndexQualifier) + date + sOldDRUSegment.Substring(iIndexDateFormat, sOldDRUSegment.Length - iIndexDateFormat);
				}
			}
			//if Not Contain date qualifier, insert new one.
			else {
				// With no matching qualifier, a new qualifier/date/format triple is appended as
				// another repetition. An empty element gets it without a leading separator.
				if (!string.IsNullOrEmpty(sOldDRUSegment))
					sOldDRUSegment += m_cRepetitionSeparator;
				sOldDRUSegment += buildMessageElement(datequalifier, date, dateFormat);
			}
			char[] newChars = sOldDRUSegment.ToCharArray();
			// The added qualifier and format lengths give slack for growth. As in
			// SetRefillQuantity, the result is never shorter than the input.
			char[] chCreatedDRUSegment = new char[iIndex + newChars.Length + (arrOriginalDRUSegment.Length - iIndexEnd) + datequalifier.Length + dateFormat.Length];
			if (chCreatedDRUSegment.Length < arrOriginalDRUSegment.Length) {
				chCreatedDRUSegment = new char[arrOriginalDRUSegment.Length];
			}
			arrOriginalDRUSegment.CopyTo(chCreatedDRUSegment, 0);   //fill in everything before index at which we're inserting the date element
			int iInsertIndex = 0;
			for (int i = 0; i < newChars.Length; i++) {                 //copy in the new date element
				iInsertIndex = iIndex + i;
				chCreatedDRUSegment.SetValue(newChars[i], iInsertIndex);
			}
			int j = -1;
			for (int i = iInsertIndex + 1; i < chCreatedDRUSegment.Length; i++) {                        //copy in everything after index at which we inserted the date element
				// j starts at -1 so the copy resumes at the separator that ended element 4.
				int iNextOriginalSegment = iIndexEnd + (j++);                 // iNextOriginalSegment is index of first char after old date element
				if (iNextOriginalSegment < arrOriginalDRUSegment.Length) {
					chCreatedDRUSegment.SetValue(arrOriginalDRUSegment.GetValue(iNextOriginalSegment), i);
				}
				else {
					chCreatedDRUSegment.SetValue(null, i);
				}
			}
			return chCreatedDRUSegment;
		}
	}
}
