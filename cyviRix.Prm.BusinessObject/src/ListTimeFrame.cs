/*
 * Time frame list entity that forwards its data row and object context to the base unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListTimeFrame : ListTimeFrameBase
    {
        public ListTimeFrame(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
