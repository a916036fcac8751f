/*
 * Its only member is a constructor that hands a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class HomeDashboardUserConfiguration : HomeDashboardUserConfigurationBase
    {
        protected internal HomeDashboardUserConfiguration(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
