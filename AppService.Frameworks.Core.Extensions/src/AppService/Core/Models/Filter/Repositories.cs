/*
 * Declares the store of UI filters: read one by id, read a filter type's default, or create or
 * update one, each wrapped in a CommandResult.
 */
using System;
using AppService.Frameworks.Validation;

namespace AppService.Core.Models.Filter
{
    public interface IUIFilterRepository
    {
        CommandResult<UIFilterDto> GetFilterData(Guid id);
        CommandResult<UIFilterDto> GetDefault(Guid filterTypeId, string subType = "");
        CommandResult<UIFilterDto> CreateOrUpdate(UIFilterDto filterDto);
    }
}
