/*
 * Adds only a constructor that forwards the row and object context to PatientReferralHistoryBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientReferralHistory : PatientReferralHistoryBase
    {
        protected internal PatientReferralHistory(DataRow aRow,
                                                    ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
