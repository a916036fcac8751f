/*
 * Models an AK9 segment: an acknowledgement code, three transaction set counts kept as plain
 * strings, and five syntax error code slots. Every code property has a description companion. Its
 * getter returns null for a null code and otherwise resolves the text through
 * SurescriptCodeMapLoader.Description with a fixed SurescriptTag; its setter discards what it
 * receives. The counts have no description and no conversion, so any numeric check falls to the
 * caller.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("AK9")]
    public class AK9
    {
        [Location(2, 1)]
        public string AK901FunctionalGroupAcknowledgementCode { get; set; }

        /// <summary>
        /// Uses the AK9AcknowledgementCode tag, which is separate from the AK9SyntaxErrCode tag
        /// shared by the five error slots.
        /// </summary>
        public string AK901FunctionalGroupAcknowledgementCodeDescription
        {
            get
            {
                if (AK901FunctionalGroupAcknowledgementCode != null)
                    return SurescriptCodeMapLoader.Description(AK901FunctionalGroupAcknowledgementCode, SurescriptTag.AK9AcknowledgementCode);
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        /// The included, received and accepted counts are strings, so "3" and "03" are kept as
        /// given and compare unequal as strings.
        /// </summary>
        [Location(3, 1)]
        public string AK902TransactionSetsIncluded { get; set; }

        [Location(4, 1)]
        public string AK903TransactionSetsReceived { get; set; }

        [Location(5, 1)]
        public string AK904TransactionSetsAccepted { get; set; }

        /// <summary>
        /// The five error slots sit at Location first arguments 6 through 10, all with the same
        /// second argument, and share the AK9SyntaxErrCode lookup.
        /// </summary>
        [Location(6, 3)]
        public string AK905FunctionalGroupSyntaxErrorCode { get; set; }

        /// <summary>
        /// A null code short-circuits to null, so the loader is only called with a non-null code.
        /// </summary>
        public string AK905FunctionalGroupSyntaxErrorCodeDescription
        {
            get
            {
                if (AK905FunctionalGroupSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK905FunctionalGroupSyntaxErrorCode, SurescriptTag.AK9SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }

        [Location(7, 3)]
        public string AK906FunctionalGroupSyntaxErrorCode { get; set; }

        public string AK906FunctionalGroupSyntaxErrorCodeDescription
        {
            get
            {
                if (AK906FunctionalGroupSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK906FunctionalGroupSyntaxErrorCode, SurescriptTag.AK9SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }

        [Location(8, 3)]
        public string AK907FunctionalGroupSyntaxErrorCode { get; set; }

        public string AK907FunctionalGroupSyntaxErrorCodeDescription
        {
            get
            {
                if (AK907FunctionalGroupSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK907FunctionalGroupSyntaxErrorCode, SurescriptTag.AK9SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }

        [Location(9, 3)]
        public string AK908FunctionalGroupSyntaxErrorCode { get; set; }

        public string AK908FunctionalGroupSyntaxErrorCodeDescription
        {
            get
            {
                if (AK908FunctionalGroupSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK908FunctionalGroupSyntaxErrorCode, SurescriptTag.AK9SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        /// This is the final slot; adding another would need both a Location-tagged code property
        /// and a matching guarded description.
        /// </summary>
        [Location(10, 3)]
        public string AK909FunctionalGroupSyntaxErrorCode { get; set; }

        public string AK909FunctionalGroupSyntaxErrorCodeDescription
        {
            get
            {
                if (AK909FunctionalGroupSyntaxErrorCode != null)
                    return SurescriptCodeMapLoader.Description(AK909FunctionalGroupSyntaxErrorCode, SurescriptTag.AK9SyntaxErrCode);
                else
                    return null;
            }
            set { }
        }
    }
}
