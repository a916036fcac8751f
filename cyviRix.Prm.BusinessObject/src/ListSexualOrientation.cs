/*
 * Sexual orientation list entity, a thin subclass that only passes its data row and object context
 * to the base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListSexualOrientation : ListSexualOrientationBase
    {
        protected internal ListSexualOrientation(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
