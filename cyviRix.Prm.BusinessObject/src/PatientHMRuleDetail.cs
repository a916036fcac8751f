/*
 * Patient HM rule detail entity, adding the PerformType codes whose int values PatientHMRule
 * writes to and reads back from PerformTypeID.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientHMRuleDetail : PatientHMRuleDetailBase
    {
        public enum PerformType
        {
            Unknown = 0,
            HMHx = 1,
            SP = 2,
            S0 = 3,
            Plan = 4,
            Declined = 5,
            Perform = 6,
            Discontinue = 7
        }

        public PatientHMRuleDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
