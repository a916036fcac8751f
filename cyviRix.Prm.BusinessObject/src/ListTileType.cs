/*
 * Adds only a constructor that passes a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListTileType : ListTileTypeBase
    {
        protected internal ListTileType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
