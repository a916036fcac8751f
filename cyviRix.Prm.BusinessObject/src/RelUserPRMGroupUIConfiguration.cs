/*
 * Declares only a constructor that hands a DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class RelUserPRMGroupUIConfiguration : RelUserPRMGroupUIConfigurationBase
    {
        protected internal RelUserPRMGroupUIConfiguration(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
