/*
 * Serves recent-visit lists and a provider check for a patient or user by opening a database
 * context per call. The context is handed to the recent-visits service or to a provider factory,
 * and is disposed when the call returns.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using System;
using cyviRix.Framework;
using cyviRix.FrameworkBO;
using AppService.Core.Repositories.FND;
using AppService.Frameworks.Validation;
using AppService.Core.Models.FND.RecentVisits;

namespace AppService.DataAccessLayer.FND
{
    public class RecentVisitsRepository : IRecentVisitsRepository
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IFndRecentVisitsService fndRecentVisitsService;

        /// <summary>
        /// Number of visits GetContent asks for, which is 10, used with no time-span filter.
        /// </summary>
        readonly int resultsLimit = 10;

        public RecentVisitsRepository(IAppServerDbContext dbContextProvider, IFndRecentVisitsService fndRecentVisitsService)
        {
            this.dbContextProvider = dbContextProvider;
            this.fndRecentVisitsService = fndRecentVisitsService;
        }

        public CommandResult<RecentVisitsDto> GetContent(Guid patientId, Guid visitId)
        {
            // The string passed here only labels the context, and GetContentFiltered opens its
            // context with the same label.
            using (var context = dbContextProvider.GetDefaultObjectContext("PatientStoryRepository.GetContent"))
            {
                return fndRecentVisitsService.GetRecentVisits(context, patientId, visitId,resultsLimit, null);
            }
        }

        public CommandResult<RecentVisitsDto> GetContentFiltered(Guid patientId, Guid visitId,int count, Guid? timeSpan)
        {
            using (var context = dbContextProvider.GetDefaultObjectContext("PatientStoryRepository.GetContent"))
            {
                return fndRecentVisitsService.GetRecentVisits(context, patientId, visitId, count, timeSpan);
            }
        }

        public CommandResult<bool> GetIsProvider(Guid userId)
        {
            using (var context = dbContextProvider.GetDefaultObjectContext("PatientStoryRepository.GetIsProvider"))
            {
                // A user counts as a provider when a unique provider with a matching PersonUid
                // exists. The bool converts implicitly to the result type.
                return new ProviderFactory(context).FindUnique("PersonUid", userId) != null;   
            }
        }
    }
}
