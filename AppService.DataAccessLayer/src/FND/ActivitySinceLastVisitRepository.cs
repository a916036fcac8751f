/*
 * Exposes a patient's activity since a last visit (medications, visits, lab orders, documents,
 * events, messages) and reads or writes a summary of additional information. Every public method
 * follows one pattern: it opens a default object context labelled with the operation name, hands
 * that context and its arguments to the activity service, and returns the service's result while
 * the context is still open inside the using block. The repository keeps no state between calls
 * apart from the two injected dependencies. Only SetAdditionalInformation writes, and it commits
 * the context's changes only when the service reports success.
 */
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Repositories.FND;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using AppService.Frameworks.Validation;
using AppService.Core.Services.Users;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Wraps the activity service so that callers never create or dispose an object context
    /// themselves.
    /// </summary>
    public class ActivitySinceLastVisitRepository : IActivitySinceLastVisitRepository
    {
        /// <summary>
        /// Supplies a new object context for each call; the label passed in names the calling
        /// operation.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Does all querying and mapping; each method here only supplies it with a context.
        /// </summary>
        private readonly IActivitySinceLastVisitService _activitySinceLastVisitService;

        public ActivitySinceLastVisitRepository(IAppServerDbContext dbContextProvider, IActivitySinceLastVisitService activitySinceLastVisitService)
        {
            _dbContextProvider = dbContextProvider;
            _activitySinceLastVisitService = activitySinceLastVisitService;
        }

        /// <summary>
        /// Returns the service's prescriptions for the patient from sinceDate onward, read through
        /// a context that this call opens and disposes.
        /// </summary>
        public IEnumerable<PrescriptionDto> GetMedicationsSince(Guid patientId, DateTime sinceDate)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetMedicationsSince"))
            {
                var medListSinceResult = _activitySinceLastVisitService.GetMedicationsSince(objectContext, patientId, sinceDate);
                return medListSinceResult;
            }
        }

        /// <summary>
        /// Takes no date: the whole configuration object goes to the service, which decides the
        /// visit window from it.
        /// </summary>
        public IEnumerable<AslvVisitDto> GetVisits(Guid patientId, ActivitySinceLastVisitConfigDto configDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetVisits"))
            {
                var diffList = _activitySinceLastVisitService.GetVisits(objectContext, patientId, configDto);
                return diffList;
            }
        }

        /// <summary>
        /// Lab orders are read in their own context, separate from the other activity lists.
        /// </summary>
        public IEnumerable<AslvLabDto> GetLabOrdersSince(Guid patientId, DateTime sinceDate)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetLabOrdersSince"))
            {
                var diffList = _activitySinceLastVisitService.GetLabOrdersSince(objectContext, patientId, sinceDate);
                return diffList;
            }
        }

        /// <summary>
        /// Passes both the visit date and the configuration so the service can filter documents by
        /// both.
        /// </summary>
        public IEnumerable<PatientDocumentDto> GetPatientDocumentsSinceLastVisit(Guid patientId, DateTime visitDate, ActivitySinceLastVisitConfigDto aslvConfigDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetDocumentsSinceLastVisit"))
            {
                var diffList = _activitySinceLastVisitService.GetPatientDocumentsSinceLastVisit(objectContext, patientId, visitDate, aslvConfigDto);
                return diffList;
            }
        }

        /// <summary>
        /// Narrows the document query to one documentId while still passing the patient and visit
        /// date.
        /// </summary>
        public IEnumerable<PatientDocumentDto> GetDocumentSince(Guid patientId, DateTime visitDate, Guid documentId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetDocumentsSinceLastVisit"))
            {
                var diffList = _activitySinceLastVisitService.GetDocumentSince(objectContext, patientId, visitDate, documentId);
                return diffList;
            }
        }

        public IEnumerable<AslvEvent> GetEventsSince(Guid patientId, DateTime sinceDate)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetEventsSince"))
            {
                var diffList = _activitySinceLastVisitService.GetEventsSince(objectContext, patientId, sinceDate);
                return diffList;
            }
        }

        /// <summary>
        /// Only configDto.MessageTypes reaches the service, so configDto must not be null; a null
        /// reference throws before the service is called.
        /// </summary>
        public IEnumerable<AslvMessageDto> GetMessagesSince(Guid patientId, DateTime sinceDate, ActivitySinceLastVisitConfigDto configDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetMessagesSince"))
            {
                var diffList = _activitySinceLastVisitService.GetMessagesSince(objectContext, patientId, sinceDate, configDto.MessageTypes);
                return diffList;
            }
        }

        /// <summary>
        /// Read-only: it returns the service's CommandResult without saving anything.
        /// </summary>
        public CommandResult<ActivitySinceLastVisitSummaryDto> GetAdditionalInformation(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetAdditionalInformation"))
            {
                var result = _activitySinceLastVisitService.GetAdditionalInformation(objectContext, patientId);
                return result;
            }
        }

        /// <summary>
        /// Writes the summary through the service and then commits it inside the same context.
        /// </summary>
        public CommandResult<ActivitySinceLastVisitSummaryDto> SetAdditionalInformation(Guid patientId, ActivitySinceLastVisitSummaryDto aslvSummaryDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ActivitySinceLastVisitRepository.GetAdditionalInformation"))
            {
                var result = _activitySinceLastVisitService.SetAdditionalInformation(objectContext, patientId, aslvSummaryDto);

                // Commits only on success, so a failed result leaves the context's pending changes
                // unsaved when it is disposed; the audit string is built with a null Visit because
                // the summary is tied to the patient, not to one visit.
                if (result.IsSuccess) objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString((Visit)null));

                return result;
            }
        }
    }
}
