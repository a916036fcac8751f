/*
 * Value code list entity; it only forwards the data row and object context to its base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListValueCode : ListValueCodeBase
    {
        protected internal ListValueCode(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
