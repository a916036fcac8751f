/*
 * Its only member is a constructor that hands a DataRow and an ObjectContext to its base.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    public class RelUIConfigurationGroupUIConfiguration : RelUIConfigurationGroupUIConfigurationBase
    {
        protected internal RelUIConfigurationGroupUIConfiguration(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    }
}
