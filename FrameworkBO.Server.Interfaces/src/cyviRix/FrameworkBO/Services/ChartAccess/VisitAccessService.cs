using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Lists;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.FrameworkBO.Services.ChartAccess.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.ChartAccess
{
    /// <summary>
    /// Who may open a visit's note: its access rows (VisitAccess, a user or a user group each); a visit that has none
    /// yet takes the default access of its provider (ProviderDefaultVisitAccess) and patient (PatientDefaultVisitAccess).
    /// </summary>
    public class VisitAccessService : IVisitAccessService
    {
        /// <summary>Adds to the list each user and user group of the visit's access, its provider's and its patient's defaults.</summary>
        public void GetMergedVisitAccessUids(List<Guid> list, Visit visit, Guid providerUid)
        {
            foreach (Guid uid in VisitAccessUids(visit).Concat(DefaultAccessUids(visit.Context, providerUid, visit.PatientUid)))
            {
                if (!list.Contains(uid))
                    list.Add(uid);
            }
        }

        public DomainEntityCollection<UserGroupUserDto> GetUserGroupUsersWithAccess(ObjectContext objectContext, Visit visit, Guid userId)
        {
            List<Guid> uids = VisitAccessUids(visit).ToList();
            if (uids.Count == 0)
                uids = DefaultAccessUids(objectContext, visit.ProviderUid, visit.PatientUid).Distinct().ToList();
            return new DomainEntityCollection<UserGroupUserDto>(uids.Select(uid => new UserGroupUserDto { UserId = uid, Name = NameOf(objectContext, uid) }));
        }

        private static IEnumerable<Guid> VisitAccessUids(Visit visit)
        {
            return visit.VisitAccessVisit.Cast<VisitAccess>().Select(a => a.UserUid != Guid.Empty ? a.UserUid : a.UserGroupUid).Where(u => u != Guid.Empty);
        }

        private static IEnumerable<Guid> DefaultAccessUids(ObjectContext objectContext, Guid providerUid, Guid patientUid)
        {
            var provider = providerUid == Guid.Empty ? Enumerable.Empty<Guid>()
                : new ProviderDefaultVisitAccessFactory(objectContext).Find("ProviderUid = {0}", providerUid).Cast<ProviderDefaultVisitAccess>()
                    .Select(a => a.UserUid != Guid.Empty ? a.UserUid : a.UserGroupUid);
            var patient = new PatientDefaultVisitAccessFactory(objectContext).Find("PatientUid = {0}", patientUid).Cast<PatientDefaultVisitAccess>()
                .Select(a => a.UserUid != Guid.Empty ? a.UserUid : a.UserGroupUid);
            return provider.Concat(patient).Where(u => u != Guid.Empty);
        }

        private static string NameOf(ObjectContext objectContext, Guid uid)
        {
            Person person = new PersonFactory(objectContext).FindObject(uid);
            return person != null ? person.FullName : new ListUserGroupFactory(objectContext).FindObject(uid)?.Name;
        }
    }
}
