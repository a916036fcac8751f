/*
 * Base class for building X12 eligibility request text segment by segment, with configurable
 * separator characters. A derived class implements Eligibility and assembles the message by
 * calling the build methods in order; each returns one segment ended by the segment terminator.
 * Those calls share the instance's state: the date and time stamped at construction, the
 * separators, and a segment counter that most builders raise and buildSE turns into the SE count.
 * buildMessageSegment joins the elements and drops trailing empty ones.
 */
using System;
using cyviRix.Prm.BusinessObject;
using System.Xml;


namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// Summary description for X12Eligibility.
    /// </summary>
    public abstract class X12EligibilityGenerator
    {
        /// <summary>
        /// The component separator is also written as the last ISA element, the data element
        /// separator joins elements, and the terminator ends each segment.
        /// </summary>
        protected char m_cComponentDataElementSeparator;
        protected char m_cDataElementSeparator;
        protected char m_cSegmentTerminator;

        /// <summary>
        /// Stamped once in Init from the construction time in UTC, so every ISA built by one
        /// instance carries the same date and time.
        /// </summary>
        protected string m_sMessageDate;
        protected string m_sMessageTime;

        /// <summary>
        /// ISA, GS, ST and BHT do not raise this counter and every other builder does. Only Init
        /// resets it, so it keeps running across messages built by one instance.
        /// </summary>
        protected int m_iSegmentsInMessage;

        // ISA: 
        protected string m_sInterchangeControlStandardsIdentifier = "U";
        protected string m_sInterchangeControlVersionNumber = "00401";
        protected string m_sInterchangeControlNumber = "000000001";
        protected string m_sAcknowledgementRequested = "1";
        protected string m_sUsageIndicator = "P";

        // GS
        protected string m_sVersionReleaseIndustryIdentifierCode = "004010X092A1";

        /// <summary>
        /// Set by buildGS to the GS message ID.
        /// </summary>
        protected string m_sIEAInterchangeControlNumber = "";

        /// <summary>
        /// This class is designed to translate an eRx eligibility request document
        /// (which is validated out of the eRx application) into an X12 eligibility
        /// formatted stream.
        /// </summary>
        public X12EligibilityGenerator()
        {
            Init();
            // Init runs first. The default separators are then set from fixed character codes,
            // which the other constructor lets a caller replace.
            m_cDataElementSeparator = Convert.ToChar(29);
            m_cComponentDataElementSeparator = Convert.ToChar(28);
            m_cSegmentTerminator = Convert.ToChar(30);
        }

        public X12EligibilityGenerator(char cComponentDataElementSeparator, char cDataElementSeparator, char cSegmentTerminator)
        {
            Init();
            m_cComponentDataElementSeparator = cComponentDataElementSeparator;
            m_cDataElementSeparator = cDataElementSeparator;
            m_cSegmentTerminator = cSegmentTerminator;
        }

        // ErxInbound supports multiple payor information
        public abstract string Eligibility(eRxInbound erxInbound, System.Xml.XmlDocument oXmlRxData, string sReceiverName, string sReceiverID, string sReceiverType);

        /// <summary>
        /// Passes null for the inbound record, so the abstract overload receives a null erxInbound
        /// on this path.
        /// </summary>
        public virtual string Eligibility(XmlDocument oXmlRxData, string sReceiverName, string sReceiverID, string sReceiverType)
        {
            return Eligibility(null, oXmlRxData, sReceiverName, sReceiverID, sReceiverType);
        }

        #region Misc helper methods

        /// <summary>
        /// Field initializers run before constructor bodies, so this formatter is ready when Init
        /// uses it.
        /// </summary>
        protected cyviRix.FrameworkBO.Util.formatting m_oFormat = new cyviRix.FrameworkBO.Util.formatting();

        /// <summary>
        /// The blank fields are padded by PadString to fixed widths and the IDs to 15 places. The
        /// final element, the component separator, is never empty, so the trailing-empty rule drops
        /// no ISA element.
        /// </summary>
        protected virtual string buildISA(string sSenderID, string sSenderQualifier, string sRecipientID, string sRecipientQualifier)
        {
            return (
                buildMessageSegment("ISA",
                    "00",
                    m_oFormat.PadString("", 10, ' '),
                    m_oFormat.PadString("", 2, ' '),
                    m_oFormat.PadString("", 10, ' '),
                    sSenderQualifier,
                    m_oFormat.PadString(sSenderID, 15, ' '),
                    sRecipientQualifier,
                    m_oFormat.PadString(sRecipientID, 15, ' '),
                    m_sMessageDate,
                    m_sMessageTime,
                    m_sInterchangeControlStandardsIdentifier,
                    m_sInterchangeControlVersionNumber,
                    m_sInterchangeControlNumber,
                    m_sAcknowledgementRequested,
                    m_sUsageIndicator,
                    Convert.ToString(m_cComponentDataElementSeparator))
                + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildGS(string sFunctionalQualifier, string sMessageID)
        {
            // Records the GS message ID.
            m_sIEAInterchangeControlNumber = sMessageID;
            // The four empty positions are kept, because the last element is not empty.
            return (
                buildMessageSegment("GS"
                    , sFunctionalQualifier
                    , ""
                    , ""
                    , ""
                    , ""
                    , sMessageID
                    , "X"
                    , m_sVersionReleaseIndustryIdentifierCode)
                + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildST(string sTransactionSetIdentifier)
        {
            // The control number is fixed and matches the value buildSE writes.
            return (
                buildMessageSegment("ST",
                    sTransactionSetIdentifier,
                    "0001")
                + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildBHT(string sTransactionSetPurposeCode, string sMessageID)
        {
            return (
                buildMessageSegment("BHT"
                    , "0022"
                    , sTransactionSetPurposeCode
                    , sMessageID)
                + Convert.ToString(m_cSegmentTerminator));
        }

        /// <summary>
        /// Raises the segment counter before building; each builder below does the same.
        /// </summary>
        protected virtual string buildHL(string sHierarchicalID, string sHierarchicalParentID, string sHierarchicalLevelCode, string sHierarchicalChildCode)
        {
            m_iSegmentsInMessage++;
            return (
                buildMessageSegment("HL"
                    , sHierarchicalID
                    , sHierarchicalParentID
                    , sHierarchicalLevelCode
                    , sHierarchicalChildCode)
                + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildNM1(string sEntityIdentifierCode, string sEntityTypeQualifier, string sLastorOrganizationName, string sFirstName, string sMiddleName, string sPrefix, string sSuffix, string sIdentificationCodeQualifier, string sIdentificationCode)
        {
            m_iSegmentsInMessage++;
            return (
                buildMessageSegment("NM1"
                    , sEntityIdentifierCode
                    , sEntityTypeQualifier
                    , sLastorOrganizationName
                    , sFirstName
                    , sMiddleName
                    , sPrefix
                    , sSuffix
                    , sIdentificationCodeQualifier
                    , sIdentificationCode)
                + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildREF(string sReferenceIdentificationQualifier, string sReferenceIdentification, string sNotes)
        {
            m_iSegmentsInMessage++;
            return (
                    buildMessageSegment("REF"
                        , sReferenceIdentificationQualifier
                        , sReferenceIdentification
                        , sNotes
                        )
                    + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildN3(string sAddressLine1, string sAddressLine2)
        {
            m_iSegmentsInMessage++;
            return (
                    buildMessageSegment("N3"
                        , sAddressLine1
                        , sAddressLine2
                        )
                    + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildN4(string sCity, string sState, string sZipCode)
        {
            m_iSegmentsInMessage++;
            return (
                    buildMessageSegment("N4"
                        , sCity
                        , sState
                        , sZipCode)
                    + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildDMG(string sDateofBirth, string sGender)
        {
            m_iSegmentsInMessage++;
            return (
                    buildMessageSegment("DMG"
                        , "D8"
                        , sDateofBirth
                        , sGender
                        )
                    + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildDTP(string sServiceDate)
        {
            m_iSegmentsInMessage++;
            return (
                buildMessageSegment("DTP"
                    , "307"
                    , "D8"
                    , sServiceDate)
                + Convert.ToString(m_cSegmentTerminator));
        }

        protected virtual string buildEQ()
        {
            m_iSegmentsInMessage++;
            return (
                buildMessageSegment("EQ"
                    , "88")
                + Convert.ToString(m_cSegmentTerminator));
        }

        /// <summary>
        /// Counts itself before writing. After HL, NM1 and EQ the counter is 4, and SE reports 6 by
        /// adding ST and BHT.
        /// </summary>
        protected virtual string buildSE()
        {
            m_iSegmentsInMessage++;
            // SE counts ST through SE; ST and BHT are not in m_iSegmentsInMessage.
            return (buildMessageSegment("SE"
                , (m_iSegmentsInMessage + 2).ToString()
                , "0001")
                + Convert.ToString(m_cSegmentTerminator));
        }

        /// <summary>
        /// GE and IEA raise the counter too, but only after SE has written its count.
        /// </summary>
        protected virtual string buildGE()
        {
            m_iSegmentsInMessage++;
            return (buildMessageSegment("GE"
                , "1")
                + Convert.ToString(m_cSegmentTerminator));
        }

        /// <summary>
        /// Carries m_sInterchangeControlNumber, the same value the ISA segment writes.
        /// </summary>
        protected virtual string buildIEA()
        {
            m_iSegmentsInMessage++;
            return (buildMessageSegment("IEA"
                , "1"
                , m_sInterchangeControlNumber)
                + Convert.ToString(m_cSegmentTerminator));
        }
        #endregion

        /// <summary>
        /// Walks the elements from last to first, dropping empty ones until the first non-empty
        /// one; after that every element is kept, empty or not. With '*' as separator, ("REF",
        /// "EJ", "123", "", "") gives "REF*EJ*123" and ("N3", "", "B") gives "N3**B". If all
        /// elements are empty, the result is the code plus one separator, as in "REF*". Callers
        /// append the terminator.
        /// </summary>
        protected string buildMessageSegment(string sSegmentCode, params string[] asElement)
        {
            string sSegment = "";

            // Loop through the data elements in reverse order skipping trailing empty elements
            bool isLastElement = false;
            for (int i = asElement.Length - 1; i >= 0; --i)
            {
                if (isLastElement)
                {
                    sSegment = asElement[i] + Convert.ToString(m_cDataElementSeparator) + sSegment;
                }
                else if (!String.IsNullOrEmpty(asElement[i]))
                {
                    sSegment = asElement[i];
                    isLastElement = true;
                }
            }

            return (sSegmentCode + Convert.ToString(m_cDataElementSeparator) + sSegment);
        }

        #region Private methods

        /// <summary>
        /// Initialize member variables of this class.
        /// </summary>
        private void Init()
        {
            // One UTC reading feeds both stamps. The time is hour, minute and second, each padded
            // to two digits, so 9:05:03 gives 090503.
            DateTime dtMessageDate = System.DateTime.UtcNow;
            m_sMessageDate = m_oFormat.formatDateWithNoPunctuation(dtMessageDate);
            m_sMessageTime = m_oFormat.zeroPadString(dtMessageDate.Hour.ToString(), 2)
                             + m_oFormat.zeroPadString(dtMessageDate.Minute.ToString(), 2) +
                             m_oFormat.zeroPadString(dtMessageDate.Second.ToString(), 2);
            m_iSegmentsInMessage = 0;
        }
        #endregion
    }
}
