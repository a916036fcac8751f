/*
 * Builds the visit context for a patient's visit: it loads the visit, checks that it belongs to
 * the given patient, picks a provider record, and works out a read-only flag from the visit's
 * completion and a practice setting. The provider comes from the current user first, then the
 * visit's rendering provider, then its main provider. The practice setting is read through a
 * user-settings repository that must be initialised for the current user before it is read.
 */
using System;
using AppService.Core.Models.FNC;
using AppService.Core.Services.Users;
using FrameworkBO.Server.Interfaces.FNC;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;

namespace AppService.DataAccessLayer.FNC
{
    public class VisitContextRepository : IVisitContextRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;

        /// <summary>
        /// Stores the values computed in GetVisitContextWithSettings. Its setters are private, so
        /// the fields are fixed once it is built.
        /// </summary>
        private class VisitContext : IVisitContext
        {
            /// <summary>
            /// Reads through ProviderKdb, so it depends on the provider lookup having found a
            /// record.
            /// </summary>
            public Guid ClinicCenterId => ProviderKdb.ClinicCenterUid;
            public bool IsReadOnly { get; private set; }
            public Provider ProviderKdb { get; private set; }
            public Visit Visit { get; private set; }

            public string VisitDateString => Visit.VisitDate.ToShortDateString();

            public VisitContext(bool isReadOnly, Provider providerKdb, Visit visit)
            {
                IsReadOnly = isReadOnly;
                ProviderKdb = providerKdb;
                Visit = visit;
            }
        }

        public VisitContextRepository(ICurrentUserContext currentUserContext, IPrmCurrentUserSettingsRepository userSettingRepository)
        {
            _currentUserContext = currentUserContext;
            _userSettingsRepository = userSettingRepository;
        }

        public IVisitContext GetVisitContext(Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId)
        {
            return GetVisitContextWithSettings(objectContext, patientId, visitId, _userSettingsRepository);
        }

        /// <summary>
        /// Returns null when no visit is found for visitId or when it belongs to another patient.
        /// Otherwise it returns a context whose provider may still be null if none of the three
        /// lookups finds one.
        /// </summary>
        public IVisitContext GetVisitContextWithSettings(Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, IPrmCurrentUserSettingsRepository userSettingsRepo)
        {
            var visit = objectContext.GetObject<Visit>(visitId);
            // If the visit is missing, the lifted comparison sees null against a Guid. That counts
            // as unequal, so a missing visit and a wrong patient both end here.
            if (visit?.PatientUid != patientId)
            {
                return null;
            }

            var providerId = _currentUserContext.CurrentUser.UserId;
            var providerFactory = new ProviderFactory(objectContext);
            var provider = providerFactory.FindObject(providerId);

            // An empty Guid means the visit has no rendering provider, so that lookup is skipped.
            if (provider == null && visit.RenderingProviderUid != Guid.Empty)
            {
                provider = providerFactory.FindObject(visit.RenderingProviderUid);
            }

            if (provider == null)
            {
                provider = providerFactory.FindObject(visit.ProviderUid);
            }

            // Init is keyed to the current user's id, not to the provider chosen above, and it
            // must run before GetPracticeSetting.
            userSettingsRepo.Init(providerId);
            var warnWhenEditingCompleteNote = userSettingsRepo.GetPracticeSetting<bool>("WarnWhenEditingCompleteNote");

            //Check Visit status and re-calculate readonly flag
            return new VisitContext(visit.IsCompleted && warnWhenEditingCompleteNote && providerId != visit.ProviderUid && providerId != visit.RenderingProviderUid, provider, visit);
        }
    }
}
