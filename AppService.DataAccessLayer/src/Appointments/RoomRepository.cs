/*
 * Fetches rooms, optionally narrowed by a request, through an audited object context passed to the
 * room service. A failed result is logged and still returned, and an exception is logged and
 * rethrown. The context is opened and disposed within each call.
 */
using System.Collections.Generic;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using Neo.Extensions;

using FrameworkBO.MobileLogging;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Appointments;

namespace AppService.DataAccessLayer.Appointments
{
    public class RoomRepository : IRoomRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IRoomService _roomService;
        private readonly IMobileLog _logger = MobileLogger.Current;
        public RoomRepository(IAppServerDbContext dbContextProvider, IRoomService roomService)
        {
            _dbContextProvider = dbContextProvider;
            _roomService = roomService;
        }

        public CommandResult<List<RoomDto>> GetAll(RoomRequestDto request)
        {
            // The audit text gains " with filter" whenever a request is supplied. The request
            // itself goes to the service unchanged, even when null.
            var description = "Get All Rooms";
            if (request != null)
            {
                description += " with filter";
            }

            // The context is tagged with the method name and this description, and it is disposed
            // on every path out of the block.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RoomRepository.GetAll", null).AuditDescription(description))
            {
                try
                {
                    var result = _roomService.GetAll(objectContext, request);

                    // A success returns at once. A failure falls through to be logged with its
                    // validation messages and is then returned unchanged.
                    if (result.IsSuccess)
                    {
                        return result;
                    }

                    _logger.Error("Rooms GetAll IsFailure  " + result.GetValidationResultErrorMessages());
                    return result;
                }
                catch (System.Exception ex)
                {
                    _logger.Error("Rooms GetAll Exception", ex);
                    // The exception propagates with its original stack trace after being logged.
                    throw;
                }
            }
        }
    }
}
