/*
 * Plain data classes nesting three levels: a CodeableConcept holds free Text and a list of Coding
 * entries, each pairing a Code and Description with the CodingSystem it comes from.
 */
using System.Collections.Generic;
namespace Dralerex.ServiceContracts
{
    public class CodeableConcept
    {
        public List<Coding> Codings { get; set; }
        public string Text { get; set; }
    }

    public class Coding
    {
        public CodingSystem CodingSystem { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class CodingSystem
    {
        public CodingSystemName Name { get; set; }
        public string Oid { get; set; }
        public string Description { get; set; }
    }
}
