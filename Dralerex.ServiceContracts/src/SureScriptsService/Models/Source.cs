/*
 * Models the top HL level: sequence number 1, an empty placeholder where Receiver holds its parent
 * ID, level code "20" and child code "1". A SourceName and AAA validations are attached as
 * untagged children.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("HL")]
    public class Source
    {
        [Location(2, 12)]
        [Default(1)]
        public int SequenceNumber { get; set; }

        [Location(3, 1)]
        [Default("")]
        public string Placeholder { get; set; }

        [Location(4, 2)]
        [Default("20")]
        public string LevelCode { get; set; }

        [Location(5, 1)]
        [Default("1")]
        public string ChildCode { get; set; }

        public SourceName SourceName { get; set; }

        public IList<AAA> SourceValidation { get; set; }
    }
}
