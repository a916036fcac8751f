/*
 * Partial AHFS classification entity whose shown part is only a constructor passing the row and
 * context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public partial class fdb_classification_ahfs : fdb_classification_ahfsBase
    {
        protected internal fdb_classification_ahfs(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
