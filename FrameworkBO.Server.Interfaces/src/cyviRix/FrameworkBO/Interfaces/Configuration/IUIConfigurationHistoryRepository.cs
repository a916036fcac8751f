/*
 * History entries of a UI configuration, each call returning a CommandResult of
 * UIConfigurationHistoryDto. Callers can read the current entry for a config id using a
 * getCurrentMajorVersion flag, save an entry, or discard the unpublished one.
 */
using System;
using AppService.Core.Models.Configuration;
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Interfaces.Configuration
{
    public interface IUIConfigurationHistoryRepository
    {
        CommandResult<UIConfigurationHistoryDto> GetCurrentUIConfigHistory(Guid configId, bool getCurrentMajorVersion);
        CommandResult<UIConfigurationHistoryDto> SaveUIConfigHistory(UIConfigurationHistoryDto uiConfigHistoryDto);
        CommandResult<UIConfigurationHistoryDto> DiscardUnpublishedUIConfigHistory(Guid configId);
    }
}
