using System;
using System.Linq;
using AppService.Core.Models.Macros;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Macros
{
    public class MacroGroupSecurityService : IMacroGroupSecurityService
    {
        /// <summary>
        /// The user's rights in each macro group that grants them any: the rows for the user and for the user
        /// groups they are a member of, a right granted by any of them counting.
        /// </summary>
        public CommandResult<MacroGroupUserSecurityDetails> GetMacroGroupSecuritiesByUser(ObjectContext oc, Guid userId)
        {
            var userGroupIds = new UserGroupMemberFactory(oc).Find("MemberUserUid = {0}", userId).Select(m => m.UserGroupUid).ToList();
            var rows = new RelMacroGroupSecurityFactory(oc).Find("UserUid = {0}", userId).ToList();
            foreach (var userGroupId in userGroupIds.Distinct())
            {
                rows.AddRange(new RelMacroGroupSecurityFactory(oc).Find("UserGroupUid = {0}", userGroupId));
            }

            var details = new MacroGroupUserSecurityDetails();
            details.MacroGroups.AddRange(rows.GroupBy(r => r.MacroGroupUid).Select(g => new MacroGroupSecurityDto
            {
                MacroGroupId = g.Key,
                NewAllowed = g.Any(r => r.NewAllowed),
                ModifyAllowed = g.Any(r => r.ModifyAllowed),
                DeleteAllowed = g.Any(r => r.DeleteAllowed)
            }));
            return CommandResult.Success(details);
        }
    }
}
