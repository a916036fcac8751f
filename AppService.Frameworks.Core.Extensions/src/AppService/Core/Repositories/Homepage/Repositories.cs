/*
 * Declares one contract, taking no arguments, that returns the homepage tab configuration list.
 */
using System.Collections.Generic;
using AppService.Core.Models.Models;

namespace AppService.Core.Repositories.Homepage
{
    public interface IHomepageRepository
    {
        List<HPTabConfigurationDto> GetConfig();
    }
}
