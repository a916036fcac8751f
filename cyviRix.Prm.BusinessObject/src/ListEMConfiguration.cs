/*
 * Declares only a constructor that forwards a DataRow and an ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListEMConfiguration : ListEMConfigurationBase
    {
        protected internal ListEMConfiguration(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
