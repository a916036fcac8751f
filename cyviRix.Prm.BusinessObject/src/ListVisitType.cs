/*
 * Visit type list entity that also declares a nested enumeration naming four visit types.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListVisitType : ListVisitTypeBase
    {
        protected internal ListVisitType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        /// <summary>
        /// Members take the values 0 to 3 in the order listed.
        /// </summary>
        public enum TypeNames
        {
            StrikeOut,
            Private,
            Refill,
            Lab
        }

    }
}
