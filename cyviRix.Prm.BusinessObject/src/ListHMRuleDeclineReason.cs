using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using System.Data.SqlClient;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ListHMRuleDeclineReason : ListHMRuleDeclineReasonBase, IGenericList
    {
        protected internal ListHMRuleDeclineReason(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
