/*
 * Zip list entity; its constructor region holds only the constructor forwarding row and context to
 * the base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListZip: ListZipBase
    {
        #region Constructors/Destructors

        protected internal ListZip(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }


        #endregion

    }
}
