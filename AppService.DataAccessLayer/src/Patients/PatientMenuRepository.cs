/*
 * Builds the patient action menu for the current user. It opens an audited object context and asks
 * the menu service for the menu details under the current user's id. The service result is
 * returned whether it succeeds or fails; failures have their validation messages logged first. Any
 * exception, including a failed cast of the service result, is logged and rethrown after the
 * context is disposed.
 */
using FrameworkBO.Server.Interfaces.PatientMenu;
using AppService.Core.Models.AppointmentQueue;
using System;
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Frameworks.Validation;
using AppService.Core.Services.Users;
using FrameworkBO.MobileLogging;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients
{
    /// <inheritdoc />
    public class PatientMenuRepository : IPatientMenuRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPatientMenuService _patientMenuService;
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Captured once from MobileLogger.Current when the repository is constructed, not at each
        /// call.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public PatientMenuRepository(IAppServerDbContext dbContextProvider, IPatientMenuService patientMenuService, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _patientMenuService = patientMenuService;
            _currentUserContext = currentUserContext;
        }

        #region IPatientMenuRepository implementation

        /// <inheritdoc/>
        public async Task<CommandResult<ActionMenuDetailsDto>> GetContextMenuAsync(bool includeWinFormsItems)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HPatientMenuRepository.GetContextMenu").AuditDescription("Get Patient Menu"))
            {
                try
                {
                    // The cast sits inside the try, so an incompatible result type throws
                    // InvalidCastException, which is logged and rethrown below.
                    var patientResult = (CommandResult<ActionMenuDetailsDto>)await _patientMenuService.CreateActionMenuDetailsAsync(objectContext, _currentUserContext.CurrentUser.UserId, includeWinFormsItems);

                    if (patientResult.IsSuccess)
                        return patientResult;
                    _logger.Error("GetContextMenu IsFailure Error " + patientResult.GetValidationResultErrorMessages());
                    // A failed result is returned unchanged, not thrown, so callers must check
                    // IsSuccess themselves.
                    return patientResult;
                }
                catch (Exception ex)
                {
                    _logger.Error("GetContextMenu Exception ", ex);
                    // The bare throw keeps the original stack trace, and the using block still
                    // disposes the object context.
                    throw;
                }
            }
        }

        #endregion
    }
}
