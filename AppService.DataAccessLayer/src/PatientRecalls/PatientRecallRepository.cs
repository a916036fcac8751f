/*
 * Loads a patient's recalls, with the newest due date first, and maps them to DTOs in a single
 * fetch. It eager-loads the recall type, provider, patient and HM rule so the mapper can read
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.PatientRecalls;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using Neo.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.PatientRecalls
{
    public class PatientRecallRepository : IPatientRecallRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public PatientRecallRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public IEnumerable<PatientRecallDto> GetRecalls(Guid patientId,int? fetchLimit = null)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Recall Repo");

            // The spans cover every navigation path that PatientRecallMapper reads. When no
            // fetchLimit is given, -1 is passed as FetchLimit.
            var fetchSpec = new FetchSpecification(typeof(PatientRecall))
            {
                Qualifier = Qualifier.Format("PatientUid={0}", patientId),
                Spans = new[] { "RecallType", "Provider.Person", "Patient.Person", "PatientHMRule.HMRule" },
                FetchLimit = fetchLimit ?? -1,
                NoLock = true,
                SortOrderings = new[] { new PropertyComparer("DateDue", SortDirection.Descending) }
            };

            // ToList runs the mapping before the using declaration disposes the context. A lazy
            // sequence would otherwise be enumerated after disposal.
            return objectContext.GetObjects(fetchSpec).MapType<PatientRecallDto>().ToList();
        }
    }
}
