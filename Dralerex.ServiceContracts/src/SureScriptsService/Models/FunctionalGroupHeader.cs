/*
 * Models a GS functional group header whose properties carry Location attributes and, for the
 * fixed codes, the Default values "HS", "X" and "005010X279A1". Sender, receiver, date, time and
 * group control number are plain strings set by the caller, with no formatting or padding applied
 * here.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("GS")]
    public class FunctionalGroupHeader
    {
        [Location(2, 2)]
        [Default("HS")]
        public string FunctionalIdentifierCode { get; set; }

        [Location(3, 15)]
        public string ApplicationSenderCode { get; set; }

        [Location(4, 15)]
        public string ApplicationReceiverCode { get; set; }

        [Location(5, 8)]
        public string DateValue { get; set; }

        [Location(6, 6)]
        public string TimeValue { get; set; }

        [Location(7, 9)]
        public string GroupControlNumber { get; set; }

        [Location(8, 2)]
        [Default("X")]
        public string ResponsibleAgencyCode { get; set; }

        [Location(9, 12)]
        [Default("005010X279A1")]
        public string IndustryIdentifierCode { get; set; }
    }
}
