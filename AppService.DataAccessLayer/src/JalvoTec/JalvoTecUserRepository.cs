/*
 * Builds a profile of the current user from their group memberships, their UserPRM login and their
 * Person name. Each call opens one object context and runs every lookup on it. Each distinct group
 * becomes an entry with its group name and group-type name. Any exception is logged and returned
 * as a failure result carrying its message.
 */
using AppService.Core.Models.JalvoTec;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Core.Repositories.JalvoTec;
using AppService.DataAccessLayer.JalvoTec.Logger;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace AppService.DataAccessLayer.JalvoTec
{
    public class JalvoTecUserRepository : IJalvoTecUserRepository
    {
        private readonly IAppServerDbContext              _dbContextProvider;
        private readonly IJalvoTecLogger              _logger;

        public JalvoTecUserRepository(IAppServerDbContext dbContextProvider, IJalvoTecLogger logger)
        {
            _dbContextProvider = dbContextProvider;
            _logger            = logger;
        }

        public CommandResult<JalvoTecUserDto> GetCurrentUserGroup(JalvoTecUserUriDto query)
        {
            var validationResults = new ValidationResults();
            try
            {
                using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext(nameof(JalvoTecUserRepository)))
                {
                    var userGroupDtos = new List<JalvoTecUserGroupDto>();

                    // No sort order is set here, so which row counts as first for a group depends
                    // on the order the query returns.
                    var userGroupMemberList = new UserGroupMemberFactory(oc).Find("MemberUserUid = {0}", query.CurrentUserUid);
                    // The memberships are materialized once before the loop, which runs more
                    // queries on the same context.
                    foreach (var member in userGroupMemberList.ToList())
                    {
                        // Duplicate memberships in the same group produce one entry. The first
                        // member row for a group wins.
                        if (!userGroupDtos.Any(t => t.UserGroupUid == member.UserGroupUid))
                        {
                            // Each new group costs up to two more lookups. For example, three
                            // membership rows spread over two groups give two entries and at most
                            // four extra queries.
                            var userGroup     = new ListUserGroupFactory(oc).FindFirst("UserGroupUid = {0}", member.UserGroupUid);
                            // When the group is missing, the type lookup is skipped, so the type
                            // name is null as well.
                            var userGroupType = userGroup == null ? null : new ListUserGroupTypeFactory(oc).FindFirst("UserGroupTypeUid = {0}", userGroup.UserGroupTypeUid);
                            var userGroupDto  = new JalvoTecUserGroupDto();

                            // Missing group or type records leave the names null instead of
                            // failing.
                            userGroupDto.UserGroupName = userGroup?.Name;
                            userGroupDto.UserGroupType = userGroupType?.Name;
                            // This value is copied from the membership row, so it equals the
                            // CurrentUserUid that was queried.
                            userGroupDto.MemberUserUid = member.MemberUserUid;
                            userGroupDto.UserGroupUid  = member.UserGroupUid;
                            userGroupDtos.Add(userGroupDto);
                        }
                    }

                    // A current user with no UserPRM or Person row still succeeds, with null login
                    // or name fields. Group lookup does not depend on these rows.
                    var user   = new UserPRMFactory(oc).FindFirst("PersonUid = {0}", query.CurrentUserUid);
                    // The UserPRM and Person lookups both match PersonUid against the same
                    // CurrentUserUid.
                    var person = new PersonFactory(oc).FindFirst("PersonUid = {0}", query.CurrentUserUid);

                    return CommandResult.Success<JalvoTecUserDto>(new JalvoTecUserDto
                    {
                        Username        = user?.Login,
                        FirstName       = person?.FirstName,
                        LastName        = person?.LastName,
                        UserGroupDtos   = userGroupDtos
                    });
                    
                }
            }
            catch (Exception e)
            {
                // A failure in any lookup, including opening the context, lands here. The groups
                // gathered so far are dropped and only the error message is returned.
                _logger.Instance().Error(e);
                validationResults.Errors.Add(new ValidationResult(e.Message));
                return CommandResult.Failure<JalvoTecUserDto>(validationResults);
            }
        }
    }
}
