/*
 * Exposes AR batch operations for the current user. Each call opens its own named object context
 * and passes it, with the current user's id, to the FND AR batch service. The service's
 * CommandResult is returned unchanged.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.VisitInformation;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;

namespace AppService.DataAccessLayer.FND
{
    public class ARBatchRepository : IARBatchRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IFndARBatchService _fndARBatchService;
        public ARBatchRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            IFndARBatchService fndARBatchService
        )
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _fndARBatchService = fndARBatchService;
        }

        public CommandResult<ARBatchDto> CreateARBatch(ARBatchDto arBatchDto)
        {
            // The using block disposes the context even if the service throws.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("ARBatchRepository"))
            {
                // Only Name is taken from the incoming DTO, and the batch is created for the date
                // NeoDate.Today gives.
                return _fndARBatchService.CreateARBatch(objectContext, _currentUserContext.CurrentUser.UserId, arBatchDto.Name, NeoDate.Today);
            }
        }

        public CommandResult<ARBatchDto> GetDefaultARBatch(Guid? arBatchId)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("ARBatchRepository"))
            {
                // A null arBatchId is passed through to the service as is.
                return _fndARBatchService.GetDefaultARBatch(objectContext, _currentUserContext.CurrentUser.UserId, arBatchId);
            }
        }

        public CommandResult<List<ARBatchDto>> GetARBatches()
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("ARBatchRepository"))
            {
                return _fndARBatchService.GetARBatches(objectContext, _currentUserContext.CurrentUser.UserId);
            }
        }

        public CommandResult<ARBatchDto> SetARBatch(ARBatchDto arBatchDto)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("ARBatchRepository"))
            {
                // In this service signature the DTO comes before the user id, unlike the other
                // calls in this class.
                return _fndARBatchService.SetARBatch(objectContext, arBatchDto, _currentUserContext.CurrentUser.UserId);
            }
        }
    }
}
