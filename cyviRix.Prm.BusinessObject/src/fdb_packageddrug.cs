/*
 * Neo entity wrapping a DataRow; all behaviour is inherited from fdb_packageddrugBase unchanged.
 */
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class fdb_packageddrug : fdb_packageddrugBase
    {
        protected internal fdb_packageddrug(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
