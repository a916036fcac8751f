/*
 * Adds only a constructor that forwards a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class eRSDTriggerCodes : eRSDTriggerCodesBase
    {
        protected internal eRSDTriggerCodes(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
