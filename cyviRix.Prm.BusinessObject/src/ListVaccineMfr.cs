/*
 * Vaccine manufacturer list entity whose only member forwards row and context to the generated
 * base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListVaccineMfr : ListVaccineMfrBase
    {
        #region Constructors/Destructors

        protected internal ListVaccineMfr(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

        }
}
