/*
 * Declares only a constructor that passes a DataRow and an ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class RelExternalMaterialSourceUserPRM : RelExternalMaterialSourceUserPRMBase
    {
        protected internal RelExternalMaterialSourceUserPRM(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
