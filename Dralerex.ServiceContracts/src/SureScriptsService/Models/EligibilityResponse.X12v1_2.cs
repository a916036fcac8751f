/*
 * Holds an X12 eligibility reply: the envelope headers and trailers, the transaction sets as
 * BeginningHierarchicalTransaction entries, and the AK and TA acknowledgements. The Request and
 * Response strings, the NAK object and an Error string sit alongside the segments.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    public class EligibilityResponse
    {
        public InterchangeControlHeader        ISA                   { get; set; }
        public FunctionalGroupHeader           GS                    { get; set; }
        public List<BeginningHierarchicalTransaction> TransactionSet { get; set; }
        public FunctionalAcknowledgement       AK                    { get; set; }
        public InterchangeAcknowledgement      TA                    { get; set; }
        public FunctionalGroupTrailer          GE                    { get; set; }
        public InterchangeControlTrailer       IEA                   { get; set; }
        public string                          Response              { get ; set; }
        public string                          Request               { get; set; }
        public NAK NAK_ERROR                            { get; set; }
        public string                          Error                 { get; set; }
    }
}
