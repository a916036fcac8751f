/*
 * Adds only a constructor that forwards the row and context to PatientRecallBase.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientRecall:PatientRecallBase
    {
        protected internal PatientRecall(DataRow aRow,
                                           ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
