/*
 * Map item entity whose only member forwards its data row and object context to the generated
 * base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
	 public class MapItem: MapItemBase
    {
        #region Constructors/Destructors

        protected internal MapItem(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

        #endregion

    }
}
