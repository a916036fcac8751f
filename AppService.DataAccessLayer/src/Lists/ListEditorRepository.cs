/*
 * Returns the lists available to the list editor as a CommandResult, but only to a user who holds
 * the edit-lists access-tab permission. The permission check runs first. Only when it passes is a
 * default object context opened and handed to the list editor service, and the context is disposed
 * once the awaited query completes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.Lists;
using AppService.Core.Repositories.ListEditor;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Lists;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;

namespace AppService.DataAccessLayer.Lists
{
    public class ListEditorRepository : IListEditorRepository
    {
        private readonly IListEditorService _listEditorService;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ISecurityService _securityService;

        public ListEditorRepository(IListEditorService listEditorService, ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, ISecurityService securityService)
        {
            _listEditorService = listEditorService;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _securityService = securityService;
        }

        public async Task<CommandResult<IList<FindTableDto>>> GetListEditorLists()
        {
            // A denied user gets a failure result rather than an exception, and no object context
            // is created on that path.
            var isAllowed = _securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.EditlistsAccesstab);
            if(!isAllowed)
                return CommandResult.Failure<IList<FindTableDto>>("User does not have permission.");

            IList<FindTableDto> results;
            // The injected provider must also implement IObjectContextCreator, or the cast throws.
            // The label passed matches this method's name. The await sits inside the using block
            // so the context stays open until the service has finished reading.
            using (var objectContext = ((IObjectContextCreator) _dbContextProvider).GetDefaultObjectContext("ListEditorRepository.GetListEditorLists"))
            {
                results = await _listEditorService.GetListEditorLists(objectContext);
            }
            return CommandResult.Success<IList<FindTableDto>>(results);
        }
    }
}
