/*
 * Declares listing default SIG entries, saving one, and fetching one by id. Each call returns its
 * DTO or list wrapped in CommandResult.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FNC.Rx;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.FND.DefaultSIG
{
    public interface IFndDefaultSIGRepository
    {
        CommandResult<List<DefaultSigDto>> GetList();
        CommandResult<DefaultSigDto> SaveDefaultSIG(DefaultSigDto defaultSIGDto);
        CommandResult<DefaultSigDto> GetDefaultSIG(Guid defaultSIGId);
    }
}
