/*
 * Holds two row wrappers for meaningful use summary data. Each has an internal constructor and
 * adds nothing to its base class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class MeaingfulUseSummaryCoreAndMenuSet : MeaingfulUseSummaryCoreAndMenuSetBase
    {
        protected internal MeaingfulUseSummaryCoreAndMenuSet(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }

    public class MeaningfulUseSummary : MeaningfulUseSummaryBase
    {
        protected internal MeaningfulUseSummary(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
