using Neo.Framework;
using Neo.Core;
using Neo.ApplicationFramework.Interfaces;
using Neo.ApplicationFramework.BaseControls;
using Neo.ApplicationFramework.Common;

using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.EDI.ePA
{
    /// <summary>
    /// Adds no ePA-specific parsing; all behavior comes from EDIParserViewMessage.
    /// </summary>
    internal class ePAParser : EDIParserViewMessage, IEDIParser
    {
        public ePAParser()
        {
        }
    }
}
