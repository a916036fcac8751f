/*
 * Holds the constants used to build and read NCPDP messages. They cover separator characters,
 * provider identifier qualifiers, XPath queries over the XML form of the message segments, and
 * message type names.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRx
{
    public static class NCPDPConstant
    {
        #region Message Definitions

        /// <summary>
        /// Single control characters used as separators and terminators; each must differ from the
        /// others for a message to split back unambiguously.
        /// </summary>
        public const char ComponentDataElementSeparator = '\x1C';
        public const char DataElementSeparator = '\x1D';
        public const char DecimalNotation = '.';
        public const char ReleaseIndicator = ' ';
        public const char RepetitionSeparator = '\x1F';
        public const char SegmentTerminator = '\x1E';
        public const int  MAX_COMMUNICATION_ELEMENTS = 9;
        public const string EMAIL_CODE = "EM";

        #endregion Message Definitions

        #region Provider Information
        public const int    MAX_IDENTIFICATION_ELEMENTS = 3;
        public const string SPI = "SPI";
        public const string CertificateToPrescribe = "CTP";
        public const string StateLicense = "0B";
        public const string SocialSecurityTag = "SY";
        public const string NPI = "HPI";
        public const string DEA = "DEA";
        #endregion Provider Information

        #region NCPDP_Xpath_Query_Strings
        /// <summary>
        /// Absolute query that selects PVD segments under root whose PVD-010-01 qualifier is P1 or
        /// P2.
        /// </summary>
        public const string NCPDP_XPATH_Pharmacy = "root/PVD[./PVD-010/PVD-010-01='P1' or ./PVD-010/PVD-010-01='P2']";
        public const string NCPDP_XPATH_Provider = "root/PVD[./PVD-010/PVD-010-01='PC']";
        public const string NCPDP_XPATH_Supervising = "root/PVD[./PVD-010/PVD-010-01='SU']";
        /// <summary>
        /// These PVD-020 queries are relative, so they must be evaluated with a PVD node as the
        /// context, such as a node selected by the queries above.
        /// </summary>
        public const string NCPDP_XPATH_ProviderSPI = "PVD-020[./PVD-020-02='SPI']";
        /// <summary>
        /// Selects DRU-040 entries whose first element equals the LD qualifier that
        /// NCPDP_LastFillDate below also holds.
        /// </summary>
        public const string NCPDP_XPATH_DRU_LastFillDate = "root/DRU/DRU-040[DRU-040-01='LD']";
        public const string NCPDP_XPATH_ProviderNPI = "PVD-020[./PVD-020-02='HPI']";
        public const string NCPDP_XPATH_PharmacyNCPDPID = "PVD-020[./PVD-020-02='D3']";
        #endregion NCPDP_Xpath_Query_Strings

        #region misc
        public const string NCPDP_LastFillDate = "LD";
        public const string NCPDP_WrittenDate = "85";
        public const string NCPDP_DaysSupply = "ZDS";
        public const string NCPDP_CCYYMMDDFormat = "102";
        public const string NCPDP_Quantityofdays = "804";
        /// <summary>
        /// A String.Format pattern that writes a value as \x and two lowercase hex digits; e.g. the
        /// value 10 becomes "\x0a".
        /// </summary>
        public const string ASCIIToHex = "\\x{0:x2}";
        public const string NCPDP_ERROR_Message = "ERROR";
        public const string NCPDP_STATUS_Message = "STATUS";
        public const string NCPDP_VERIFY_Message = "VERIFY";
        public const string NCPDP_RXHREQ_Message = "RXHREQ";
        public const string NCPDP_RXHRES_Message = "RXHRES";
        public const string NCPDP_REFREQ_Message = "REFREQ";
        public const string NCPDP_REFRES_Message = "REFRES";
        public const string NCPDP_NEWRX_Message = "NEWRX";
        #endregion
    }
}
