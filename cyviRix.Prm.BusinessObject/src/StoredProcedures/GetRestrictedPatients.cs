// The database's stored procedure GetRestrictedPatients, written for the data-file store (SQL Server runs the database's T-SQL): answers the Patient rows of the selected patients whose chart the user is restricted from.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// @in_SelectedPatientUids holds the patients' uids one after the other, without separators. A chart is
    /// restricted from the user when its deny list (the demographics' "Deny Chart Access", ChartAccessDeny)
    /// names the user or a group the user is in, or when its allow list ("Allow Chart Access", ChartAccess)
    /// has entries and none of them names the user or such a group.
    /// </summary>
    public class GetRestrictedPatients : StoredProcedure
    {
        private const int GuidLength = 36;

        public GetRestrictedPatients() : base("GetRestrictedPatients", "@in_UserUid", "@in_SelectedPatientUids")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid userUid = call.Get<Guid>("@in_UserUid");
            string selected = call.Get<string>("@in_SelectedPatientUids", "");
            List<Patient> restricted = new List<Patient>();
            for (int i = 0; i + GuidLength <= selected.Length; i += GuidLength)
            {
                Patient patient = new PatientFactory(call.Context).FindObject(new Guid(selected.Substring(i, GuidLength)));
                if (patient == null)
                    continue;
                IEnumerable<ChartAccessDeny> denied = new ChartAccessDenyFactory(call.Context).Find("PatientUid = {0}", patient.PersonUid).Cast<ChartAccessDeny>();
                ChartAccess[] allowed = new ChartAccessFactory(call.Context).Find("PatientUid = {0}", patient.PersonUid).Cast<ChartAccess>().ToArray();
                if (denied.Any(d => Names(call.Context, d.UserUid, d.UserGroupUid, userUid))
                    || (allowed.Length > 0 && !allowed.Any(a => Names(call.Context, a.UserUid, a.UserGroupUid, userUid))))
                    restricted.Add(patient);
            }
            call.Return(restricted);
        }

        /// <summary>True when the entry names the user, or a group the user is in (directly or through groups in it).</summary>
        private static bool Names(ObjectContext context, Guid entryUserUid, Guid entryUserGroupUid, Guid userUid)
        {
            if (entryUserUid != Guid.Empty)
                return entryUserUid == userUid;
            if (entryUserGroupUid == SystemGuid.Everyone)
                return true;
            ListUserGroup group = entryUserGroupUid == Guid.Empty ? null : new ListUserGroupFactory(context).FindObject(entryUserGroupUid);
            return group != null && group.HasUserInGroup(userUid);
        }
    }
}
