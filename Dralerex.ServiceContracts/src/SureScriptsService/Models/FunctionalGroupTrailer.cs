/*
 * Models a GE trailer with a transaction set count that defaults to 1 and a group control number
 * string that is not padded.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("GE")]
    public class FunctionalGroupTrailer
    {
        [Location(2, 6)]
        [Default(1)]
        public int TransactionSetsIncluded { get; set; }

        [Location(3, 9)]
        public string GroupControlNumber { get; set; }
    }
}
