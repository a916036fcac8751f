/*
 * Evaluation and management coding for a visit. ValidateSelectedCodes returns
 * EMValidateSelectedResultsDto, the same type SaveValidatedSelectedCodes takes, so a validation
 * result can be passed straight to the save. The save also takes the user, the user settings and
 * an AutoLinkDxCpts choice.
 */
using System;
using AppService.Core.Models.EMCoder;
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IEMCoderService
    {
        CommandResult<EMInitialConfigurationDto> GetInitialConfiguration(ObjectContext objectContext, Guid visitId);
        bool SaveValidatedSelectedCodes(ObjectContext objectContext, Visit visit, ProviderBase.AutoLinkDxCpts autoLinkDxCpt, CurrentUserDto user, CurrentUserSettingsDto currentUserSettings, EMValidateSelectedResultsDto validatedResults);
        EMValidateSelectedResultsDto ValidateSelectedCodes(ObjectContext objectContext, Visit visit, EMSelectedCodesDto request);
    }
}
