/*
 * Hands a data row and object context to its base class and adds no members.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public partial class TransmissionOutbound : TransmissionOutboundBase
    {
        protected internal TransmissionOutbound(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
