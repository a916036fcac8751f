using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListTimeType : ListTimeTypeBase
    {
        protected internal ListTimeType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Casts the stored number with no range check; a value outside 0 to 4 becomes an unnamed
        /// TimeType.
        /// </summary>
        public TimeType TimeTypeValue
        {
            get
            {
                return (TimeType)this.EnumValue;
            } 
        }

        /// <summary>
        /// Member order fixes the stored numbers, so inserting or reordering members changes the
        /// meaning of existing rows.
        /// </summary>
        public enum TimeType
        {
            /// <summary>
            ///None in database, type value - 0
            /// </summary>
            None,
            /// <summary>
            ///Years in database, type value - 1
            /// </summary>
            Years,
            /// <summary>
            ///Months in database, type value - 2
            /// </summary>
            Months,
            /// <summary>
            ///Weeks in database, type value - 3
            /// </summary>
            Weeks,
            /// <summary>
            ///Days in database, type value - 4
            /// </summary>
            Days
        }
    }
}
