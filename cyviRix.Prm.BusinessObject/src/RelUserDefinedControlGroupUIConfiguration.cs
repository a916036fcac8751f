/*
 * Its only member is a constructor that forwards a DataRow and an ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class RelUserDefinedControlGroupUIConfiguration : RelUserDefinedControlGroupUIConfigurationBase
    {
        protected internal RelUserDefinedControlGroupUIConfiguration(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    }
}
