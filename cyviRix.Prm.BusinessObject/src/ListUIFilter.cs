/*
 * Adds only a constructor that passes a DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListUIFilter : ListUIFilterBase
    {
        protected internal ListUIFilter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
