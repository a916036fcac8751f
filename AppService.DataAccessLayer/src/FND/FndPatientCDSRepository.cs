/*
 * Returns a patient's CDS rules by passing a fresh object context and the patient id to the
 * patient CDS service.
 */
using AppService.Core.Models.FND.PatientCDS;
using AppService.Core.Repositories.FND;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.FND
{
    public class FndPatientCDSRepository : IFndPatientCDSRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IFndPatientCDSService _patientCDSService;

        public FndPatientCDSRepository(IAppServerDbContext dbContextProvider, IFndPatientCDSService patientCDSService)
        {
            _dbContextProvider = dbContextProvider;
            _patientCDSService = patientCDSService;
        }

        public IEnumerable<PatientCDSDto> GetPatientCDSRules(Guid patientId)
        {
            // The context is disposed when the method returns, so the service must have produced
            // the returned sequence while the context was still open.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(ActivitySinceLastVisitRepository) + "." + nameof(ActivitySinceLastVisitRepository.GetMedicationsSince));

            return _patientCDSService.GetPatientCDSRules(objectContext, patientId);
        }
    }
}
