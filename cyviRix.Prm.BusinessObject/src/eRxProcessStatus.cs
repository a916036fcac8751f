/*
 * Process status entity that adds nothing beyond handing its row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class eRxProcessStatus : eRxProcessStatusBase
    {
        protected internal eRxProcessStatus(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
