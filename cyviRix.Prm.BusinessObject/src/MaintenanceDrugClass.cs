/*
 * Maintenance drug class list entity; the constructor region holds only the constructor that
 * forwards row and context to the base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class MaintenanceDrugClass : MaintenanceDrugClassBase
    {

        #region Constructors/Destructors

        protected internal MaintenanceDrugClass(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion //Constructors/Destructors
    }
}
