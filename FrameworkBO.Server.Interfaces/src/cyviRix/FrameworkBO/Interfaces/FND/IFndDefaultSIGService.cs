/*
 * Reads provider default SIGs by uid and by user, each wrapped in a CommandResult. SaveDefaultSIG
 * instead returns the ProviderDefaultSIG business object directly, not wrapped in a CommandResult.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FNC.Rx;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndDefaultSIGService
    {
        CommandResult<DefaultSigDto> GetDefaultSIG(ObjectContext objectContext, Guid providerDefaultSIGUid);
        CommandResult<List<DefaultSigDto>> GetList(ObjectContext objectContext, Guid userId);
        cyviRix.Prm.BusinessObject.ProviderDefaultSIG SaveDefaultSIG(ObjectContext objectContext, Guid userId, DefaultSigDto defaultSIGDto);
    }
}
