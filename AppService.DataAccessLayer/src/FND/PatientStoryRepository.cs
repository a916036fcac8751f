/*
 * Reads and writes the free-text story kept on a patient record. Both public methods open their
 * own object context, and UpdateContent reuses that same context to reload the saved content
 * through the private GetContent overload. A missing patient yields a failure result instead of an
 * exception on both paths. The update path writes no audit entry tied to a visit.
 */
using System;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.FND;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Frameworks.Validation;
using AppService.Core.Models.FND.PatientStory;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using FrameworkBO.Server.Interfaces;
using cyviRix.Framework.Interfaces;
using Neo.Extensions;

namespace AppService.DataAccessLayer.FND
{
    public class PatientStoryRepository : IPatientStoryRepository
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IHtmlRtfConverter htmlRtfConverter;

        public PatientStoryRepository(
            IAppServerDbContext dbContextProvider,
            IHtmlRtfConverter htmlRtfConverter)
        {
            this.dbContextProvider = dbContextProvider;
            this.htmlRtfConverter = htmlRtfConverter;
        }

        /// <summary>
        /// Delegates to the context-taking overload so that the lookup logic stays in one place.
        /// </summary>
        public CommandResult<PatientStoryDto> GetContent(Guid patientId)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("PatientStoryRepository.GetContent"))
            {
                return GetContent(objectContext, patientId);
            }
        }

        /// <summary>
        /// Overwrites the stored story with the DTO's content, saves, and returns the content read
        /// back from the patient.
        /// </summary>
        public CommandResult<PatientStoryDto> UpdateContent(Guid patientId, PatientStoryDto patientStoryDto)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("PatientStoryRepository.UpdateContent"))
            {
                var patient = objectContext.GetObject<Patient>(patientId);

                if (patient == null) return CommandResult.Failure<PatientStoryDto>("patientId is invalid");

                patient.PatientStory = patientStoryDto.Content;

                // The audit string is created without a visit because the story belongs to the
                // patient rather than to one visit.
                objectContext.SaveChanges(true, 30, cyviRix.FrameworkBO.FndAuditHelper.GetAuditStringNoVisit());

                // Reads back in the same context after the save, so the response shows the value
                // that was just written.
                return GetContent(objectContext, patientId);
            }
        }

        /// <summary>
        /// Shared by both public methods; the caller owns and disposes the context.
        /// </summary>
        private CommandResult<PatientStoryDto> GetContent(Neo.Core.ObjectContext objectContext, Guid patientId)
        {
            var patient = objectContext.GetObject<Patient>(patientId);

            if (patient == null) return CommandResult.Failure<PatientStoryDto>("patientId is invalid");

            PatientStoryDto patientStory = new PatientStoryDto
            {
                Content = patient.PatientStory
            };

            // Returns the DTO directly, which relies on a conversion from PatientStoryDto to a
            // successful CommandResult.
            return patientStory;
        }
    }
}
