/*
 * Declares user lookups that return ViewFindUserDto in a CommandResult: one user by Guid, or a
 * sequence of users by quick-search string.
 */
using System;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Events
{
    public interface IViewFindUserService
    {
        CommandResult<ViewFindUserDto> Get(global::Neo.Core.ObjectContext context, Guid id);
        CommandResult<System.Collections.Generic.IEnumerable<ViewFindUserDto>> Get(global::Neo.Core.ObjectContext context, string quickSearch);
    }
}
