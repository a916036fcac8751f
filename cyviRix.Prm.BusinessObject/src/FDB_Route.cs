/*
 * Neo entity wrapping a DataRow; all behaviour is inherited from FDB_RouteBase.
 */
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class FDB_Route : FDB_RouteBase
    {
        protected internal FDB_Route(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
