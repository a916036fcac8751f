/*
 * VFC eligibility list entity; the constructor region holds only the forwarding constructor that
 * passes row and context to the base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListVFCEligibility : ListVFCEligibilityBase
    {
        #region Constructors/Destructors

        protected internal ListVFCEligibility(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion //Constructors/Destructors

    }
}
