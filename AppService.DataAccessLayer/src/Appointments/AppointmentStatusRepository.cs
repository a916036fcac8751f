/*
 * Fetches every appointment status. It opens an audited object context and hands it to the
 * appointment status updater, which does the actual read. A failed result is logged and still
 * returned as is, while an exception is logged and rethrown. The context lives only for the one
 * call and is disposed when the using block exits, by return or by rethrow.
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
    public class AppointmentStatusRepository : IAppointmentStatusRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAppointmentStatusUpdater _appointmentStatusUpdater;
        /// <summary>
        /// The logger is taken from MobileLogger.Current once, when the repository is constructed,
        /// not on each call.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public AppointmentStatusRepository(IAppServerDbContext dbContextProvider, IAppointmentStatusUpdater appointmentStatusUpdater)
        {
            _dbContextProvider = dbContextProvider;
            _appointmentStatusUpdater = appointmentStatusUpdater;
        }

        public CommandResult<List<AppointmentStatusDto>> GetAll()
        {
            // The context is tagged with the method name and an audit description before use.
            // Every path out of the using block disposes it.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentStatusRepository.GetAll", null).AuditDescription("Get All Appointment Statuses"))
            {
                try
                {
                    var result = _appointmentStatusUpdater.GetAll(objectContext);

                    // A failure is not turned into an exception or a different result, so callers
                    // must check IsSuccess themselves.
                    if (!result.IsSuccess)
                    {
                        _logger.Error("AppointmentStatus GEtAll IsFailure " + result.GetValidationResultErrorMessages());
                    }

                    return result;
                }
                catch(System.Exception ex)
                {
                    _logger.Error("AppointmentStatus GetAll Exception ", ex);
                    // A bare throw keeps the original stack trace after the error has been logged.
                    throw;
                }
            }
            
        }
    }
}
