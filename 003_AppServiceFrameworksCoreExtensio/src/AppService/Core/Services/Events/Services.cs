using System;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Events
{
    public interface IViewFindUserService
    {
        CommandResult<ViewFindUserDto> Get(string context, Guid id);
    }
}
