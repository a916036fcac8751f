/*
 * Neo entity wrapping a DataRow; all behaviour is inherited from FDB_DoseFormBase.
 */
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class FDB_DoseForm : FDB_DoseFormBase
    {
        protected internal FDB_DoseForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
