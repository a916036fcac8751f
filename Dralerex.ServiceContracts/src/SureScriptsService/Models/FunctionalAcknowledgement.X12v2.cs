/*
 * Models an X12 functional acknowledgement. FunctionalAcknowledgement holds the AK1 group fields
 * and nests the AK2, AK3, AK4, AK5 and AK9 segments between its own ST and SE. AK2 names the
 * acknowledged transaction set, AK3 a segment in error and AK4 a bad element within it; only AK4
 * repeats, as a list. Each code has a companion description looked up through
 * SurescriptCodeMapLoader on every read, which returns null when the code is null.
 */
using System.Collections.Generic;
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("AK1")]
    public class FunctionalAcknowledgement
    {
        /// <summary>
        /// ST, SE and the nested AK objects carry no Location, because each is a whole segment of
        /// its own, not an element of AK1.
        /// </summary>
        public TransactionSetHeader ST { get; set; }
        [Location(2, 2, 0)]
        public string AK101FunctionalIdentifierCode { get; set; }
        /// <summary>
        /// Description properties have empty setters, so any assigned value is discarded and the
        /// getter recomputes from the code each time.
        /// </summary>
        public string AK101FunctionalIdentifierCodeDescription { get { return AK101FunctionalIdentifierCode != null ? SurescriptCodeMapLoader.Description(AK101FunctionalIdentifierCode, SurescriptTag.FunctionalIdentifier) : null; } set { } }
        [Location(3, 9, 0)]
        public string AK102GroupControlNumber { get; set; }
        public AK2 ACK2 { get; set; }
        public AK3 ACK3 { get; set; }
        /// <summary>
        /// A list, because one segment error can list several bad elements; AK5 and AK9 below occur
        /// once.
        /// </summary>
        public List<AK4> ACK4 { get; set; }
        public AK5 ACK5 { get; set; }
        public AK9 ACK9 { get; set; }
        public TransactionSetTrailer SE { get; set; }
    }

    [Segment("AK2")]
    public class AK2
    {
        [Location(2, 3, 0)]
        public string AK201TransactionSetIdentifierCode { get; set; }
        [Location(3, 9, 0)]
        public string AK202TransactionSetControlNumber { get; set; }
        public string AK201TransactionSetIdentifierCodeDescripion { get { return AK201TransactionSetIdentifierCode != null ? SurescriptCodeMapLoader.Description(AK201TransactionSetIdentifierCode, SurescriptTag.TransactionSetIdentifier) : null; } set { } }
    }

    [Segment("AK3")]
    public class AK3
    {
        [Location(2, 3, 0)]
        public string AK301SegmentIDCode { get; set; }
        [Location(3, 6, 0)]
        public string AK302SegmentIDPosition { get; set; }
        [Location(4, 6, 0)]
        public string AK303LoopIdentifierCode { get; set; }
        [Location(5, 3, 0)]
        public string AK304SegmentSyntaxErrorCode { get; set; }
        public string AK304SegmentSyntaxErrorCodeDescription { get { return AK304SegmentSyntaxErrorCode != null ? SurescriptCodeMapLoader.Description(AK304SegmentSyntaxErrorCode, SurescriptTag.AK3SyntaxErrCode) : null; } set { } }
    }

    [Segment("AK4")]
    public class AK4
    {
        [Location(2, 10, 0)]
        public string AK401PositionInSegment { get; set; }
        /// <summary>
        /// The two C030 composite parts sit at positions 3 and 4, between AK401 and AK402, each
        /// allowing up to two characters.
        /// </summary>
        [Location(3, 2, 0)]
        public string C03001ElementPositionInSegment { get; set; }
        [Location(4, 2, 0)]
        public string C03002 { get; set; }
        [Location(5, 4, 0)]
        public string AK402 { get; set; }
        [Location(6, 3, 0)]
        public string AK403SyntaxErrorCode { get; set; }
        public string AK403SyntaxErrorCodeDescription { get { return AK403SyntaxErrorCode != null ? SurescriptCodeMapLoader.Description(AK403SyntaxErrorCode, SurescriptTag.AK4SyntaxErrCode) : null; } set { } }
        /// <summary>
        /// Sits at position 7, after the syntax error code, with up to 99 characters holding a copy of
        /// the bad element.
        /// </summary>
        [Location(7, 99, 0)]
        public string AK404CopyOfBadDataElement { get; set; }
    }
}
