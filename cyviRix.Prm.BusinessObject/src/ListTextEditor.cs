/*
 * Text editor list entity; its only member passes the data row and object context through to the
 * base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
	 public class ListTextEditor: ListTextEditorBase
    {

        #region Constructors/Destructors

        protected internal ListTextEditor(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

        #endregion

    }
}
