/*
 * Models an AK5 segment: one acknowledgement code and five syntax error code slots, each kept as
 * the raw code string and paired with a description property. Each description getter returns null
 * when its code is null. Otherwise it asks SurescriptCodeMapLoader.Description for the text under
 * a fixed SurescriptTag, so descriptions are recomputed on every read and always follow the
 * current code. Their empty setters accept and discard values.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("AK5")]
    public class AK5
    {
        [Location(2, 1)]
        public string AK501TransactionsetAcknowledgementCode { get; set; }

        /// <summary>
        /// Looked up under AK5AcknowledgementCode; the five syntax error slots below share a
        /// different tag.
        /// </summary>
        public string AK501TransactionsetAcknowledgementCodeDescription
        {
            get
            {
                if (AK501TransactionsetAcknowledgementCode != null)
                    return SurescriptCodeMapLoader.Description(AK501TransactionsetAcknowledgementCode, SurescriptTag.AK5AcknowledgementCode);
                else
                    return null;
            }
            // Assigned values are dropped; reads always recompute from
            // AK501TransactionsetAcknowledgementCode.
            set { }
        }

        /// <summary>
        /// The five syntax error slots share one Location second argument and the AK5SyntaxErrCode
        /// tag; only their first Location argument, 3 through 7, differs.
        /// </summary>
        [Location(3, 3)]
        public string AK502TransactionsetSyntaxErrorCode { get; set; }

        /// <summary>
        /// A null code gives a null description without calling the loader.
        /// </summary>
        public string AK502TransactionsetSyntaxErrorCodeDescription
        {
            get
            {
                if (AK502TransactionsetSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK502TransactionsetSyntaxErrorCode, SurescriptTag.AK5SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }

        [Location(4, 3)]
        public string AK503TransactionsetSyntaxErrorCode { get; set; }

        public string AK503TransactionsetSyntaxErrorCodeDescription
        {
            get
            {
                if (AK503TransactionsetSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK503TransactionsetSyntaxErrorCode, SurescriptTag.AK5SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }

        [Location(5, 3)]
        public string AK504TransactionsetSyntaxErrorCode { get; set; }

        public string AK504TransactionsetSyntaxErrorCodeDescription
        {
            get
            {
                if (AK504TransactionsetSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK504TransactionsetSyntaxErrorCode, SurescriptTag.AK5SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }

        [Location(6, 3)]
        public string AK505TransactionsetSyntaxErrorCode { get; set; }

        public string AK505TransactionsetSyntaxErrorCodeDescription
        {
            get
            {
                if (AK505TransactionsetSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK505TransactionsetSyntaxErrorCode, SurescriptTag.AK5SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        /// Last of the five slots; the first Location arguments run in order from 2 on the
        /// acknowledgement code to 7 here.
        /// </summary>
        [Location(7, 3)]
        public string AK506TransactionsetSyntaxErrorCode { get; set; }

        public string AK506TransactionsetSyntaxErrorCodeDescription
        {
            get
            {
                if (AK506TransactionsetSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK506TransactionsetSyntaxErrorCode, SurescriptTag.AK5SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }
    }
}
