/*
 * Superbill status list entity that reports whether a status was user made and couples two flags:
 * turning off unposted billing also turns off visit sync.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
	 public class ListSuperbillStatus : ListSuperbillStatusBase  
	{
        public ListSuperbillStatus(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

        /// <summary>
        /// A status users made, as opposed to one the PRM ships (UserDefined 0).
        /// </summary>
        public bool IsUserDefined
        {
            get { return UserDefined != 0; }
        }

        public override bool AllowUnposted
        {
            get
            {
                return base.AllowUnposted;
            }
        
            set
            {
                base.AllowUnposted = value;

                // Setting the flag to true leaves visit sync as it is. The null check avoids
                // reading a column that holds no value, and in that case nothing is cleared.
                if (!value && !IsDBNullValue("AllowVisitSync"))
                {
                    if (this.AllowVisitSync)
                    {
                        this.AllowVisitSync = false;
                    }
                }
            }
        }
	}
}
