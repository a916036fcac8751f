/*
 * Student status list entity that passes its data row and object context to the base unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListStudentStatus : ListStudentStatusBase
    {
        public ListStudentStatus(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
