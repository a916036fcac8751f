/*
 * Models an HL segment whose defaults are sequence number 2, parent "1" and level code "21". By
 * default its parent matches Source, whose sequence number defaults to 1. A name, additional REF
 * entries and AAA validations hang off it as untagged child properties.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("HL")]
    public class Receiver
    {
        [Location(2, 12)]
        [Default(2)]
        public int SequenceNumber { get; set; }

        [Location(3, 12)]
        [Default("1")]
        public string ParentID { get; set; }

        [Location(4, 2)]
        [Default("21")]
        public string LevelCode { get; set; }

        [Location(5, 1)]
        [Default("1")]
        public string ChildCode { get; set; }

        public ReceiverName ReceiverName { get; set; }

        public List<ReceiverAdditional> ReceiverAdditional { get; set; }

        public List<AAA> ReceiverValidation { get; set; }
    }
}
