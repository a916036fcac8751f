/*
 * Maps user-group view rows to UserGroupDto values, singly or as a sequence.
 */
using AppService.Core.Models.Users;
using AppService.Frameworks.Core.Mappers;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Framework;
using AppService.Frameworks.Core.Extensions;
using Neo.Core;

namespace AppService.DataAccessLayer.Users
{
    public class UserGroupMapper : ITypeMapper<ViewFindUserGroup, UserGroupDto>, ITypeMapper<IEntityObjectList<ViewFindUserGroup>, IEnumerable<UserGroupDto>>
    {
        public UserGroupDto Map(ViewFindUserGroup source)
        {
            // The view's Name is copied into UserGroupName; the other fields map one-to-one.
            return new UserGroupDto()
            {
                UserGroupUid = source.UserGroupUid,
                UserGroupName = source.Name,
                UserGroupTypeUid = source.UserGroupTypeUid,
                UserGroupType = source.UserGroupType
            };
        }

        public IEnumerable<UserGroupDto> Map(IEntityObjectList<ViewFindUserGroup> source)
        {
            // Select is deferred, so each element is mapped through the Map extension only when
            // the result is enumerated.
            return source.Cast<ViewFindUserGroup>().Select(userGroup => userGroup.Map<UserGroupDto>());
        }
    }
}
