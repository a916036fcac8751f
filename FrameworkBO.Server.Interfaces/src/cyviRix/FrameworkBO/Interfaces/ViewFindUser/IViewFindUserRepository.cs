/*
 * Declares user lookups: a quick search that returns many users, or a single user by id, each
 * wrapped in a CommandResult.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Interfaces.ViewFindUser
{
    public interface IViewFindUserRepository
    {
        CommandResult<IEnumerable<ViewFindUserDto>> Get(string quickSearch);
        CommandResult<ViewFindUserDto> Get(Guid id);
    }
}
