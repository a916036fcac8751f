/*
 * Sends patient demographic updates to the interface patient service inside a database object
 * context that this repository opens for each call and disposes afterwards.
 */
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.InterfaceAPI;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;

using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Services.InterfaceAPI;

namespace AppService.DataAccessLayer.InterfaceAPI
{
    public class InterfacePatientRepository : IInterfacePatientRepository
    {
        private readonly IInterfacePatientService _iInterfacePatientService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;

        public InterfacePatientRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IInterfacePatientService interfacePatientService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _iInterfacePatientService = interfacePatientService;
        }

        /// <summary>
        /// The service's CommandResult is returned unchanged, so the success or failure and its
        /// message come from UpdatePatientDemographics, not from this method.
        /// </summary>
        public CommandResult<string> UpdatePatient(PatientDemographicsDto patientDemographicsDto)
        {
            // The context is named after this class and disposed when the using block ends, so the
            // service must finish all use of it before it returns.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(InterfacePatientRepository)))
            {
                var commandResult = _iInterfacePatientService.UpdatePatientDemographics(objectContext, patientDemographicsDto);
                return commandResult;
            }
        }
    }
}
