/*
 * Wraps a data row and object context as a dosing entity.
 */
using Neo.Core;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    public class fdb_dosing : fdb_dosingBase
    {
        protected internal fdb_dosing(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
