/*
 * Looks up users either by quick-search text or by id. Each call opens a default object context
 * and hands it to IViewFindUserService, which runs the query and builds the CommandResult.
 */
using System.Collections.Generic;
using AppService.Core.Models.Users;
using AppService.Core.Repositories;
using AppService.Core.Services.Events;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using FluentValidation;
using cyviRix.FrameworkBO.Interfaces.ViewFindUser;
using cyviRix.Prm.BusinessObject;
using System;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using Neo;

namespace AppService.DataAccessLayer.ViewFindUser
{
    public class ViewFindUserRepository : IViewFindUserRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IViewFindUserService _viewFindUserService;
        

        public ViewFindUserRepository( IAppServerDbContext dbContextProvider, IViewFindUserService viewFindUserService)
        {
            _dbContextProvider = dbContextProvider;
            _viewFindUserService = viewFindUserService;
        }

        /// <summary>
        /// The service call runs while the context is open, and the context is disposed as soon as
        /// the call returns.
        /// </summary>
        public CommandResult<IEnumerable<ViewFindUserDto>> Get(string quickSearch)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ViewFindUserRepository.Get(quickSearch)"))
            {
                return _viewFindUserService.Get(context, quickSearch);
            }
        }

        /// <summary>
        /// Same pattern for a single user, under its own context name so the two lookups can be
        /// told apart.
        /// </summary>
        public CommandResult<ViewFindUserDto> Get( Guid id )
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ViewFindUserRepository.Get(id)"))
            {
                return _viewFindUserService.Get(context, id);
            }
        }
    }
}
