/*
 * Adds only a constructor that forwards a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientConnectUsage : PatientConnectUsageBase
    {
        protected internal PatientConnectUsage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    }
}
