/*
 * Declares visit access lookups. One merges the user and group uids with access into a caller's
 * list. The other lists those uids with names, using default access when a visit has none.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;
using AppService.Frameworks.DomainModels.DomainModels;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.ChartAccess.Interfaces
{
    public interface IVisitAccessService
    {
        void GetMergedVisitAccessUids(List<Guid> list, Visit visit, Guid providerUid);
        DomainEntityCollection<UserGroupUserDto> GetUserGroupUsersWithAccess(ObjectContext objectContext, Visit visit, Guid userId);
    }
}
