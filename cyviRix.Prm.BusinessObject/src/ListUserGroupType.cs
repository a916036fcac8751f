/*
 * User group type list entity exposing the care-team type key, copied from SystemGuid, as a static
 * field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListUserGroupType : ListUserGroupTypeBase
    {
        public static Guid CareTeam = SystemGuid.CareTeam;

        protected internal ListUserGroupType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
