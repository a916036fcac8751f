/*
 * Builds the text of an X12 5010 270 eligibility inquiry one segment at a time for subclasses,
 * which put the whole message together in GenerateX12Message. Every segment except ISA goes
 * through buildSegment, which joins the elements with the configured separators and adds one to a
 * shared segment counter. buildST sets that counter back to zero and buildSE reads it, so a
 * subclass has to call buildST first, then the body segments, then buildSE, all on the same
 * instance. ISA, GS and BHT all take their dates and times from one timestamp set when the object
 * is created.
 */
using System;
using System.Linq;
using System.Xml;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Framework.X12_270_271
{
    /// <summary>
    /// Segments of an X12 5010 eligibility inquiry (270, 005010X279A1): elements joined by the data element separator,
    /// trailing empty elements dropped, each segment closed by the terminator. SE counts the segments from ST on.
    /// </summary>
    public abstract class X12_Generator_V10
    {
        /// <summary>
        /// Written into GS-08 and ST-03, so both segments name the same implementation guide.
        /// </summary>
        private const string ImplementationConventionReference = "005010X279A1";

        private readonly char _cDataElementSeparator;
        private readonly char _cSubelementSeparator;
        private readonly char _cSegmentTerminator;
        private readonly string _sAcknowledgementRequested;
        private readonly string _sUsageIndicator;
        /// <summary>
        /// Counts the segments written since the last buildST, including ST itself. GS, GE and IEA
        /// add to it as well, but that does not matter because buildST sets it back to zero.
        /// </summary>
        private int _iSegmentCount;

        protected formatting _oFormat = new formatting();
        /// <summary>
        /// Set once when the object is built, so every segment in a message carries the same date
        /// and time. A new instance is needed to get a fresh timestamp.
        /// </summary>
        protected DateTime _dtMessageDateTime = DateTime.Now;

        /// <summary>
        /// Uses '*' between elements, ':' between subelements and '~' at the end of each segment.
        /// </summary>
        protected X12_Generator_V10(string sAcknowledgementRequested, string sUsageIndicator)
            : this('*', ':', '~', sAcknowledgementRequested, sUsageIndicator) { }

        protected X12_Generator_V10(char cDataElementSeparator, char cSubelementSeparator, char cSegmentTerminator, string sAcknowledgementRequested, string sUsageIndicator)
        {
            _cDataElementSeparator = cDataElementSeparator;
            _cSubelementSeparator = cSubelementSeparator;
            _cSegmentTerminator = cSegmentTerminator;
            _sAcknowledgementRequested = sAcknowledgementRequested;
            _sUsageIndicator = sUsageIndicator;
        }

        public abstract bool GenerateX12Message(string messageID, string prescriberOrderNumber, XmlDocument oXmlRxData, string sApplicationSenderID, string sApplicationSenderPassword,
            string sReceiverID, out string requestDate, out string generatedMessage);

        public string FormatStr_Date
        {
            get { return "yyyyMMdd"; }
        }

        protected string FormatStr_Time
        {
            get { return "HHmm"; }
        }

        /// <summary>An unreadable date gives "00010101".</summary>
        public string ToCCYYMMDD(string sDate)
        {
            DateTime dt;
            DateTime.TryParse(sDate, out dt);
            return dt.ToString(FormatStr_Date);
        }

        /// <summary>ISA is fixed width: its ids and security fields are padded, nothing is dropped.</summary>
        protected virtual string buildISA(string sAuthorizationQualifier, string sAuthorization, string sSecurityQualifier, string sSecurity,
            string sSenderID, string sSenderQualifier, string sReceiverID, string sReceiverQualifier, string sInterchangeControlNumber)
        {
            // ISA is joined here directly and does not go through buildSegment, so it is not
            // counted toward SE and its empty trailing elements are kept. ISA-09 uses the
            // two-digit year "yyMMdd", while GS and BHT use the four-digit year. "^" is the
            // repetition separator, and the last element is the subelement separator.
            return string.Join(_cDataElementSeparator.ToString(), "ISA", sAuthorizationQualifier, (sAuthorization ?? "").PadRight(10), sSecurityQualifier,
                (sSecurity ?? "").PadRight(10), sSenderQualifier, (sSenderID ?? "").PadRight(15), sReceiverQualifier, (sReceiverID ?? "").PadRight(15),
                _dtMessageDateTime.ToString("yyMMdd"), _dtMessageDateTime.ToString(FormatStr_Time), "^", "00501", sInterchangeControlNumber,
                _sAcknowledgementRequested, _sUsageIndicator, _cSubelementSeparator.ToString()) + _cSegmentTerminator;
        }

        protected virtual string buildGS(string sFunctionalIdentifierCode, string sSenderID, string sReceiverID, int iGroupControlNumber)
        {
            return buildSegment("GS", sFunctionalIdentifierCode, sSenderID, sReceiverID, _dtMessageDateTime.ToString(FormatStr_Date),
                _dtMessageDateTime.ToString(FormatStr_Time), iGroupControlNumber.ToString(), "X", ImplementationConventionReference);
        }

        protected virtual string buildST(string sTransactionSetIdentifierCode, int iTransactionSetControlNumber)
        {
            // The counter is set back to zero before ST is counted, so right after this call it
            // holds 1.
            _iSegmentCount = 0;
            // ST-02 uses the same zero padding as SE-02 in buildSE, so the two control numbers
            // match when both are given the same number.
            return buildSegment("ST", sTransactionSetIdentifierCode, _oFormat.zeroPadString(iTransactionSetControlNumber.ToString(), 4), ImplementationConventionReference);
        }

        protected virtual string buildBHT(string sHierarchicalStructureCode, string sTransactionSetPurposeCode, string sReferenceIdentification, string sTransactionTypeCode)
        {
            return buildSegment("BHT", sHierarchicalStructureCode, sTransactionSetPurposeCode, sReferenceIdentification,
                _dtMessageDateTime.ToString(FormatStr_Date), _dtMessageDateTime.ToString(FormatStr_Time), sTransactionTypeCode);
        }

        protected virtual string buildHL(string sHierarchicalID, string sHierarchicalParentID, string sHierarchicalLevelCode, string sHierarchicalChildCode)
        {
            return buildSegment("HL", sHierarchicalID, sHierarchicalParentID, sHierarchicalLevelCode, sHierarchicalChildCode);
        }

        /// <summary>NM1-06 (name prefix) is not sent.</summary>
        protected virtual string buildNM1(string sEntityIdentifierCode, string sEntityTypeQualifier, string sLastOrOrganizationName, string sFirstName,
            string sMiddleName, string sSuffix, string sIdentificationCodeQualifier, string sIdentificationCode)
        {
            // The empty string fills the NM1-06 slot. It stays in the output when a later element
            // such as the suffix or the identification code has a value, and it is dropped when
            // all the elements after it are empty.
            return buildSegment("NM1", sEntityIdentifierCode, sEntityTypeQualifier, sLastOrOrganizationName, sFirstName, sMiddleName, "", sSuffix,
                sIdentificationCodeQualifier, sIdentificationCode);
        }

        protected virtual string buildREF(string sReferenceIdentificationQualifier, string sReferenceIdentification, string sDescription)
        {
            return buildSegment("REF", sReferenceIdentificationQualifier, sReferenceIdentification, sDescription);
        }

        protected virtual string buildN3(string sAddressLine1, string sAddressLine2)
        {
            return buildSegment("N3", sAddressLine1, sAddressLine2);
        }

        protected virtual string buildN4(string sCity, string sState, string sPostalCode, string sCountryCode)
        {
            return buildSegment("N4", sCity, sState, sPostalCode, sCountryCode);
        }

        protected virtual string buildDMG(string sDateTimePeriodFormatQualifier, string sDateOfBirth, string sGender)
        {
            return buildSegment("DMG", sDateTimePeriodFormatQualifier, sDateOfBirth, sGender);
        }

        protected virtual string buildDTP(string sDateTimeQualifier, string sDateTimePeriodFormatQualifier, string sDate)
        {
            return buildSegment("DTP", sDateTimeQualifier, sDateTimePeriodFormatQualifier, sDate);
        }

        protected virtual string buildEQ(string sServiceTypeCode)
        {
            return buildSegment("EQ", sServiceTypeCode);
        }

        /// <summary>SE carries the number of segments from ST to SE, both included.</summary>
        protected virtual string buildSE(int iTransactionSetControlNumber)
        {
            // The +1 adds the SE segment itself. Example: after ST, BHT, HL and NM1 the counter is
            // 4, so SE-01 is "5".
            return buildSegment("SE", (_iSegmentCount + 1).ToString(), _oFormat.zeroPadString(iTransactionSetControlNumber.ToString(), 4));
        }

        protected virtual string buildGE(int iGroupControlNumber)
        {
            // GE-01 is always "1", so each functional group is sent with exactly one transaction
            // set.
            return buildSegment("GE", "1", iGroupControlNumber.ToString());
        }

        protected virtual string buildIEA(string sInterchangeControlNumber)
        {
            // IEA-01 is always "1", so each interchange is sent with exactly one functional group.
            return buildSegment("IEA", "1", sInterchangeControlNumber);
        }

        protected string buildSegment(string sSegmentID, params string[] asElement)
        {
            int count = asElement.Length;
            // Drops only trailing null or empty elements. Example: buildSegment("N3", "12 Main",
            // "") gives "N3*12 Main~", but buildSegment("N4", "", "NY") gives "N4**NY~".
            while (count > 0 && string.IsNullOrEmpty(asElement[count - 1]))
                count--;
            _iSegmentCount++;
            // A null element in the middle becomes an empty field, so the positions of the
            // elements after it do not shift.
            return string.Join(_cDataElementSeparator.ToString(), new[] { sSegmentID }.Concat(asElement.Take(count).Select(e => e ?? ""))) + _cSegmentTerminator;
        }
    }
}
