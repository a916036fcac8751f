/*
 * Models an IEA trailer with a function group count that defaults to 1 and a control number
 * zero-padded to nine characters on read, the same way the header handles it.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("IEA")]
    public class InterchangeControlTrailer
    {
        [Location(2, 5)]
        [Default(1)]
        public int NumberOfFunctionGroups { get; set; }

        [Location(3, 9)]
        public string InterchangeControlNumber { get { return m_interchangeControlNumber.PadLeft(9, '0'); } set { m_interchangeControlNumber = value; } }

        private string m_interchangeControlNumber = ""; 
    }
}
