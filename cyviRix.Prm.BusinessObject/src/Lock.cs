/*
 * Lock entity with helpers that turn who holds a lock, on which machine and since when into one
 * display string, starting from either a person key or a plain user name.
 */
using System;
using System.Data;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	 public class Lock: LockBase 
	{
        #region Constructors/Destructors

        protected internal Lock(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion
        public static string GetLockedByUserData(ObjectContext objectContext, Guid lockedByUid, string hostName, DateTime? lockDate)
        {
            PersonFactory f = new PersonFactory(objectContext);
            Person p = f.FindObject(lockedByUid);

            // A person key that finds no row leaves the user part out.
            string userName = p != null ? p.Name : String.Empty;

            return GetLockedByUserData(userName, hostName, lockDate);
        }

        public static string GetLockedByUserData(string userName, string hostName, DateTime? lockDate)
        {
            string userInfo = userName != null && userName != String.Empty ? "User, " + userName + "," : String.Empty;
            string pcInfo = hostName != null && hostName != String.Empty ? "PC, " + hostName + "," : String.Empty;
            // The lock time is shown in local time, using the current culture's short date and
            // short time.
            string dtInfo = lockDate.HasValue ? " at " + lockDate.Value.ToLocalTime().ToShortDateString() + " " + lockDate.Value.ToLocalTime().ToShortTimeString() : String.Empty;

            // Example: user admin on host WS1 with no time gives User, admin, on PC, WS1, while
            // neither a name nor a host gives <Unknown> even when a time is set.
            if (userInfo != String.Empty && pcInfo != String.Empty)
                return userInfo + " on " + pcInfo + dtInfo;
            else if (userInfo != String.Empty)
                return userInfo + dtInfo;
            else if (pcInfo != String.Empty)
                return pcInfo + dtInfo;
            else
                return "<Unknown>";
        }

    }
}
