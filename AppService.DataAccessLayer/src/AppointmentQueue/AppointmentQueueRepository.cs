/*
 * Reads and updates appointment queue entries for the current user. Every public method opens a
 * named object context, initializes the current user's settings repository if needed, and then
 * hands both to the appointment queue service. When the service reports failure, its validation
 * messages are logged and the result is still returned; exceptions are logged and rethrown.
 * GetAppointments also normalizes the request's date range, asks the EDD change checker whether
 * data changed, and either returns just that status or fetches rows capped by a configurable
 * limit. The two update methods tag their context with an audit description.
 */
using AppService.Core.Models.AppointmentQueue;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Models.HomeDashboard;
using AppService.Core.Repositories.AppointmentQueue;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO.EventDrivenData.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Extensions;
using System;
using System.Linq;

namespace AppService.DataAccessLayer.AppointmentQueue
{
    public class AppointmentQueueRepository : IAppointmentQueueRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAppointmentQueueService _appointmentQueueService;
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Taken from the static current mobile logger when the repository is constructed, rather
        /// than being injected like the other dependencies.
        /// </summary>
        private readonly IMobileLog _logger = FrameworkBO.MobileLogging.MobileLogger.Current;
        private readonly IEDDDataChangeChecker<AppointmentQueueRequestDto> _eddDataChangeChecker;
        private readonly IPrmCurrentUserSettingsRepository _currentUserSettingsRepository;

        /// <summary>
        /// Name of the product parameter that caps how many appointments GetAppointments returns;
        /// the default below applies when that setting is missing or below 1.
        /// </summary>
        private readonly string _ListProductParameter_ResultLimit = "AppointmentQueue.ResultLimit";
        private readonly int _ResultLimitDefault = 100;

        public AppointmentQueueRepository(IAppServerDbContext dbContextProvider, IAppointmentQueueService appointmentQueueService, ICurrentUserContext currentUserContext, IEDDService eddService, IEDDDataChangeChecker<AppointmentQueueRequestDto> eddDataChangeChecker, IPrmCurrentUserSettingsRepository currentUserSettingsRepository)
        {
            _dbContextProvider = dbContextProvider;
            _appointmentQueueService = appointmentQueueService;
            _currentUserContext = currentUserContext;
            _eddDataChangeChecker = eddDataChangeChecker;
            _currentUserSettingsRepository = currentUserSettingsRepository;
        }

        public CommandResult<AppointmentQueueDetailListDto> GetAppointments(AppointmentQueueRequestDto request)
        {
            // Only an explicitly empty calendar id collection short-circuits to an empty list
            // without opening a context; a null collection makes the comparison false and the
            // query goes ahead. The DTO becomes a CommandResult through the result type's
            // conversion from its payload.
            if (request?.CalendarIds?.Count() == 0)
            {
                return new AppointmentQueueDetailListDto();
            }

            // Mutates the caller's request in place, so both the change checker and the service
            // see the normalized dates.
            SetDefaultDateRangeIfMissing(request);

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentQueueRepository.GetAppointments"))
            {
                try
                {
                    // The settings repository is passed into the service on the next calls, so it
                    // has to be initialized for this user first.
                    _currentUserSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

                    // When the checker reports a change, the caller gets an empty list carrying
                    // only the EDD status, and no appointments are queried.
                    var (eddResultStatus, hasDataChanged) = HasDataChanged(objectContext, request);
                    if (hasDataChanged)
                    {
                        return new AppointmentQueueDetailListDto { EDDResultStatus = eddResultStatus };
                    }

                    // FetchAll sends -1 instead of the configured limit; otherwise the limit comes
                    // from the product parameter.
                    int limitResult = request.FetchAll
                        ? -1
                        : SetResultLimit(objectContext);
                    var commandResult = _appointmentQueueService.GetAppointments(objectContext, request, limitResult, _currentUserSettingsRepository);

                    // The EDD status is copied onto the result whether the service call succeeded
                    // or not.
                    commandResult.Result.EDDResultStatus = eddResultStatus;

                    if (commandResult.IsSuccess)
                    {
                        return commandResult;
                    }
                    else
                    {
                        // A failed result is logged with its validation messages but returned
                        // unchanged, so the caller decides how to report it.
                        _logger.Error($"AppointmentQueueRepository GetAppointments IsFailure Error {commandResult.GetValidationResultErrorMessages()}");
                        return commandResult;
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error("AppointmentQueueRepository GetAppointments Exception ", ex);
                    // `throw;` rethrows with the original stack trace after logging, and the
                    // `using` still disposes the context.
                    throw;
                }
            }
        }

        public CommandResult<AppointmentQueueDetailDto> GetAppointment(VisitAppointmentChangedDto request)
        {
            // A null request and an empty appointment id are treated alike: an empty DTO is
            // returned and no context is opened.
            if ((request?.AppointmentId ?? Guid.Empty) == Guid.Empty)
            {
                return new AppointmentQueueDetailDto();
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentQueueRepository.GetAppointment"))
            {
                try
                {
                    _currentUserSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);
                    var commandResult = _appointmentQueueService.GetAppointment(objectContext, request, _currentUserSettingsRepository);

                    if (commandResult.IsSuccess)
                    {
                        return commandResult;
                    }
                    else
                    {
                        _logger.Error($"AppointmentQueueRepository GetAppointment IsFailure Error {commandResult.GetValidationResultErrorMessages()}");
                        return commandResult;
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error("AppointmentQueueRepository GetAppointment Exception ", ex);
                    throw;
                }
            }
        }

        public CommandResult<AppointmentQueueDetailDto> UpdateAppointmentStatus(AppointmentStatusUpdateRequest updateDto)
        {
            // The audit description labels changes saved through this context as an appointment
            // status update.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentQueueRepository.UpdateAppointmentStatus").AuditDescription("Update Appointment Status"))
            {
                try
                {
                    _currentUserSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

                    var commandResult = _appointmentQueueService.UpdateAppointmentStatus(objectContext, updateDto, _currentUserSettingsRepository);

                    if (commandResult.IsSuccess)
                    {
                        return commandResult;
                    }
                    else
                    {
                        _logger.Error($"AppointmentQueueRepository UpdateAppointmentStatus IsFailure Error {commandResult.GetValidationResultErrorMessages()}");
                        return commandResult;
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error("AppointmentQueueRepository UpdateAppointmentStatus Exception ", ex);
                    throw;
                }
            }
        }

        public CommandResult<AppointmentQueueDetailDto> UpdateRoom(AppointmentRoomUpdateRequest updateDto)
        {
            // Same flow as UpdateAppointmentStatus, with an audit label for the room change.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentQueueRepository.UpdateRoom").AuditDescription("Update Room"))
            {
                try
                {
                    _currentUserSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

                    var commandResult = _appointmentQueueService.UpdateRoom(objectContext, updateDto, _currentUserSettingsRepository);

                    if (commandResult.IsSuccess)
                    {
                        return commandResult;
                    }
                    else
                    {
                        _logger.Error($"AppointmentQueueRepository UpdateRoom IsFailure Error {commandResult.GetValidationResultErrorMessages()}");
                        return commandResult;
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error("AppointmentQueueRepository UpdateRoom Exception ", ex);
                    throw;
                }
            }
        }

        private void SetDefaultDateRangeIfMissing(AppointmentQueueRequestDto request)
        {
            // Both bounds are cut to midnight. For example, a start of 14:30 on some day becomes
            // 00:00 that day. A missing end then becomes 00:00 the next day, giving a one-day
            // window.
            request.StartDate = request.StartDate?.Date ?? DateTime.Now.Date;
            // This depends on StartDate having been set on the line above, which is why `.Value`
            // cannot be null here.
            request.EndDate = request.EndDate?.Date ?? request.StartDate.Value.AddDays(1).Date;
        }

        private int SetResultLimit(ObjectContext objectContext)
        {
            // Examples: if the parameter is unset, the default of 100 is used; 250 gives 250; 0 or
            // -5 falls through to the check below and becomes 100.
            int limitResult = ListProductParameter.GetIntegerValueWithDefault(objectContext, _ListProductParameter_ResultLimit, _ResultLimitDefault);
            if (limitResult < 1)
            {
                limitResult = _ResultLimitDefault;
            }

            return limitResult;
        }

        private (EDDResultStatusDto, bool) HasDataChanged(ObjectContext objectContext, AppointmentQueueRequestDto request)
        {
            // Identifies the data being checked by the appointment queue table model type and this
            // repository's name, and returns the checker's status together with its changed flag.
            return _eddDataChangeChecker.HasDataChanged(objectContext, request, TableModelTypes.AppointmentQueue, nameof(AppointmentQueueRepository));
        }
    }
}
