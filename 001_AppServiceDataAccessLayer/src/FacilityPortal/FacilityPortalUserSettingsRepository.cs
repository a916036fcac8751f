using System;
using System.Collections.Generic;
using AppService.Core.Models.UserSettings;
using FrameworkBO.Server.Interfaces.FacilityPortal;

namespace AppService.DataAccessLayer.FacilityPortal
{
    /// <summary>
    /// The facility portal's settings: the formatting template of a visit's documents (VisitRepository, which the
    /// patient routes take, and the facility portal's document routes). Not written yet: no job reaches them.
    /// </summary>
    public class FacilityPortalUserSettingsRepository : IFacilityPortalUserSettingsRepository
    {
        public bool Init(out string msg)
        {
            throw new NotImplementedException();
        }

        public bool Init(out string msg, out bool loadedFromCache, bool ignoreCache)
        {
            throw new NotImplementedException();
        }

        public Guid GetFormattingTemplateByClinicalNoteTypeId(Guid clinicalNoteTypeUid)
        {
            throw new NotImplementedException();
        }

        public Guid GetFormattingTemplateByVisitId(Guid visitId)
        {
            throw new NotImplementedException();
        }

        public IList<FormattingTemplateIdentifier> GetTemplateIdsByVisits(IEnumerable<Guid> visitIds, Guid patientId)
        {
            throw new NotImplementedException();
        }
    }
}
