using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// List entity for UI control types; it adds the name of its key column to its generated base.
    /// </summary>
    public class ListUIControlType : ListUIControlTypeBase
	{
        public const string UIControlTypeUidField = "UIControlTypeUid";

        protected internal ListUIControlType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}

	}
}
