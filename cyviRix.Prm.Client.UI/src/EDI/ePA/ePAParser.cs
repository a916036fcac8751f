/*
 * Adds nothing to the EDIParserViewMessage behavior it inherits; the constructor is empty.
 */
using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.EDI.ePA
{
    internal class ePAParser : EDIParserViewMessage, IEDIParser
    {
        public ePAParser()
        {
        }
    }
}
