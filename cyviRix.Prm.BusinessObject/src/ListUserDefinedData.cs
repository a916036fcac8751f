/*
 * User-defined data list entity that adds nothing beyond forwarding row and context.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
	 public class ListUserDefinedData: ListUserDefinedDataBase
	{
        protected internal ListUserDefinedData(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}


	}
}
