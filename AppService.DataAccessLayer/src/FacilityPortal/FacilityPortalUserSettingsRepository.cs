using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.UserSettings;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.FacilityPortal;
using FrameworkBO.Server.Interfaces.UserSettings;

namespace AppService.DataAccessLayer.FacilityPortal
{
    /// <summary>
    /// The facility portal's settings: the formatting template of a visit's documents (VisitRepository, which the
    /// patient routes take, and the facility portal's document routes), from the signed-on portal user's settings:
    /// the visit text template of the visit's clinical note type, else the default RPN template.
    /// </summary>
    public class FacilityPortalUserSettingsRepository : IFacilityPortalUserSettingsRepository
    {
        private const string VisitTextModel = "visittext";

        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;

        public FacilityPortalUserSettingsRepository(IPrmCurrentUserSettingsRepository userSettingsRepository, ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider)
        {
            _userSettingsRepository = userSettingsRepository;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
        }

        public bool Init(out string msg)
        {
            return Init(out msg, out _, false);
        }

        public bool Init(out string msg, out bool loadedFromCache, bool ignoreCache)
        {
            return _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId, out msg, out loadedFromCache, ignoreCache);
        }

        public Guid GetFormattingTemplateByClinicalNoteTypeId(Guid clinicalNoteTypeUid)
        {
            var templateId = _userSettingsRepository.GetFormattingTemplate(clinicalNoteTypeUid, VisitTextModel);
            return templateId == Guid.Empty ? SystemGuid.DefaultRPNTemplate : templateId;
        }

        public Guid GetFormattingTemplateByVisitId(Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FacilityPortalUserSettingsRepository.GetFormattingTemplateByVisitId"))
            {
                var visit = new VisitFactory(objectContext).FindObject(visitId);
                return GetFormattingTemplateByClinicalNoteTypeId(visit == null ? Guid.Empty : visit.ClinicalNoteTypeUid);
            }
        }

        /// <summary>
        /// The template of each of the visits that is the patient's; a visit of another patient, or none, is left out.
        /// </summary>
        public IList<FormattingTemplateIdentifier> GetTemplateIdsByVisits(IEnumerable<Guid> visitIds, Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FacilityPortalUserSettingsRepository.GetTemplateIdsByVisits"))
            {
                return visitIds.Select(id => new VisitFactory(objectContext).FindObject(id))
                    .Where(visit => visit != null && visit.PatientUid == patientId)
                    .Select(visit => new FormattingTemplateIdentifier { RootObjectUid = visit.VisitUid, FormattingTemplateUid = GetFormattingTemplateByClinicalNoteTypeId(visit.ClinicalNoteTypeUid) })
                    .ToList();
            }
        }
    }
}
