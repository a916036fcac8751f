/*
 * Adds only a constructor passing a DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListIcProcessor : ListIcProcessorBase
    {
        protected internal ListIcProcessor(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
