/*
 * Waiting list priority list entity; the constructor region holds only the forwarding constructor
 * to the base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListWaitingListPriority : ListWaitingListPriorityBase  
    {

        #region Constructors/Destructors

        protected internal ListWaitingListPriority(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }


        #endregion

    }
}
