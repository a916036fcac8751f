/*
 * Marks one diagnosis on a visit as inactive. The visit is loaded first and its patient must match
 * the given id. The work is then passed to a problem-diagnosis utility. Changes are saved only
 * when the utility reports success.
 */
using System;
using AppService.Core.Repositories.FNC;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Extensions;

namespace AppService.DataAccessLayer.FNC
{
    public class HistoryRepository : IHistoryRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public HistoryRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public CommandResult InactivateDiagnosis(Guid patientId, Guid visitId, Guid visitDiagnosisId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("HistoryRepository").AuditDescription("Inactivating Diagnosis"))
            {
                // The result starts as a failure, so the patient mismatch branch can return it
                // directly.
                var result = CommandResult.Failure("Invalid patientId or visitId");
                var visit = context.GetObject<Visit>(visitId);

                if (visit.PatientUid != patientId)
                {
                    return result;
                }

                // The utility is built from the loaded visit and a new, empty CurrentUserDto.
                var problemUtility = new ProblemDiagnosisUtility(visit, new CurrentUserDto());

                // SaveChanges runs only when the utility returns true. A false result leaves the
                // context unsaved and returns a failure.
                if (problemUtility.InactivatePatientProblemDiagnosis(visitDiagnosisId))
                {
                    context.SaveChanges();
                    result = CommandResult.Success();
                }
                else
                {
                    result = CommandResult.Failure("Could not inactivate diagnosis");
                }

                return result;
            }
        }
    }
}
