using System;
using System.Data;
#if INCLUDE_LINQ_FEATURES
using System.Linq;
#endif
using System.Text;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListHMRule : ListHMRuleBase
    {
        public ListHMRule(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public string FormatObservationCriteria()
        {
            StringBuilder allText = new StringBuilder("");
            if (this.HMRuleObservationTestHMRule != null && this.HMRuleObservationTestHMRule.Count > 0)
            {
                var tests = this.HMRuleObservationTestHMRule.GetSortedList("DisplayOrder", SortDirection.Ascending);
                foreach (HMRuleObservationTest test in tests)
                {
                    if (test.IsDeleted || test.IsDetached)
                        continue;

                    switch (test.Type)
                    {
                        case (int)HMObservationType.Observation:
                        case (int)HMObservationType.OxygenSaturation:
                            allText.Append("  " + test.Subtype);
                            break;
                        case (int)HMObservationType.Vital:
                            allText.Append("  " + test.StringExpression.Replace("|||", " "));
                            break;
                    }
                }
            }
            return allText.ToString();
        }
    }
}
