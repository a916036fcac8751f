/*
 * Models an ISA interchange header. Most fields are plain strings with Default values, but three
 * are computed: SecurityQualifier follows SecurityInformation, InterchangeControlNumber is
 * zero-padded on read, and UsageIndicator is a text view over the IsTest flag.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("ISA")]
    public class InterchangeControlHeader
    {
        private string m_interchangeControlNumber = "";

        /// <summary>
        /// Sets AcknowledgmentRequested in code to match its Default(true), so a header built with
        /// new already requests acknowledgement.
        /// </summary>
        public InterchangeControlHeader()
        {
            AcknowledgmentRequested = true;
        }

        [Location(2, 2)]
        [Default("00")]
        public string AuthorizationQualifier { get; set; }

        [Location(3, 10)]
        [Default("          ")]
        public string AuthorizationInformation { get; set; }

        /// <summary>
        /// Read-only: a null or empty SecurityInformation gives "00" and any other value gives
        /// "01", so setting SecurityInformation is the only way to change it.
        /// </summary>
        [Location(4, 2)]
        public string SecurityQualifier { get { return string.IsNullOrEmpty(SecurityInformation) ? "00" : "01"; } }

        [Location(5, 10)]
        public string SecurityInformation { get; set; }

        [Location(6, 2)]
        [Default("ZZ")]
        public string InterchangeSenderQualifier { get; set; }

        [Location(7, 15)]
        public string InterchangeSenderID { get; set; }

        [Location(8, 2)]
        [Default("ZZ")]
        public string InterchangeReceiverQualifier { get; set; }

        [Location(9, 15)]
        public string InterchangeReceiverID { get; set; }

        [Location(10, 6)]
        public string InterchangeDateValue { get; set; }

        [Location(11, 4)]
        public string InterchangeTimeValue { get; set; }

        [Location(12, 1)]
        [Default("^")]
        public string InterchangeControlStandardsIdentifier { get; set; }

        [Location(13, 5)]
        [Default("00501")]
        public string InterchangeControlVersion { get; set; }

        /// <summary>
        /// PadLeft only lengthens: "42" reads as "000000042" and the initial empty field reads as
        /// "000000000", while a value of nine or more characters comes back unchanged.
        /// </summary>
        [Location(14, 9)]
        public string InterchangeControlNumber { get { return m_interchangeControlNumber.PadLeft(9, '0'); } set { m_interchangeControlNumber = value; } }

        [Location(15, 1)]
        [Default(true)]
        public bool AcknowledgmentRequested { get; set; }

        [Default(true)]
        public bool IsTest { get; set; }

        /// <summary>
        /// Writing "P" clears IsTest; any other string, such as "T" or "", sets it. Reading gives
        /// "T" or "P" back.
        /// </summary>
        [Location(16, 1)]
        public string UsageIndicator { get { return IsTest ? "T" : "P"; } set { IsTest = value != "P"; } }

        [Location(17, 1)]
        [Default(">")]
        public string ComponentElementSeparator { get; set; }
    }
}
