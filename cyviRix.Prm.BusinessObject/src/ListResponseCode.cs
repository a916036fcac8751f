/*
 * Declares only a constructor that hands a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListResponseCode : ListResponseCodeBase
    {
        protected internal ListResponseCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
