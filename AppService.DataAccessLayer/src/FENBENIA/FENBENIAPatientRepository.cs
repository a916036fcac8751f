/*
 * Gives each patient operation its own database object context. Updates pass the DTO to the
 * patient service, and the visit-note and visit-summary reads pass a patient or visit Uid. Each
 * context is named after its calling method and is disposed as soon as the service returns its
 * result.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.FENBENIA
{
    public class FENBENIAPatientRepository : IEKOSPatientRepository
    {
        private readonly IEKOSPatientService _fenbeNiaPatientService;
        private readonly IAppServerDbContext _dbContextProvider;

        public FENBENIAPatientRepository(IAppServerDbContext dbContextProvider, IEKOSPatientService fenbeNiaPatientService )
        {
            _dbContextProvider = dbContextProvider;
            _fenbeNiaPatientService = fenbeNiaPatientService;
        }

        public CommandResult<string> UpdatePatient(FENBENIAPatientDTO fenbeNiaPatientDTO)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIAPatientRepository.UpdatePatient", null))
            {
                return _fenbeNiaPatientService.UpdatePatient(objectContext, fenbeNiaPatientDTO);
            }
        }

        /// <summary>
        /// The service's result is returned unchanged, including any failure it builds. The context
        /// is disposed once the service returns, so the notes list is produced inside this call.
        /// </summary>
        public CommandResult<List<FENBENIAPatientVisitNoteDTO>> GetPatientVisitNotes(Guid PatientUid)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIAPatientRepository_GetPatientVisitNotes", null))
            {
                return _fenbeNiaPatientService.GetPatientVisitNotes(objectContext, PatientUid);
            }
        }

        public CommandResult<string> GetPatientVisitSummary(Guid VisitUid)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIAPatientRepository_GetPatientVisitSummary", null))
            {
                // Unlike the other calls, the summary service also receives the provider's
                // DBContext alongside the new object context. Only the object context is disposed
                // here.
                return _fenbeNiaPatientService.GetPatientVisitSummary(_dbContextProvider.DBContext,objectContext, VisitUid);
            }
        }
    }
}
