using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using System.Data.SqlClient;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListHxRelationship : ListHxRelationshipBase
    {
        protected internal ListHxRelationship(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
