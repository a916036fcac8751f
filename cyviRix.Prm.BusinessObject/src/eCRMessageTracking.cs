/*
 * Adds only a constructor that passes a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class eCRMessageTracking : eCRMessageTrackingBase
    {
        protected internal eCRMessageTracking(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
