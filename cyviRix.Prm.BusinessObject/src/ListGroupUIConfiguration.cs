/*
 * Its only member is a constructor that passes a DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    public class ListGroupUIConfiguration : ListGroupUIConfigurationBase
    {
        protected internal ListGroupUIConfiguration(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    }
}
