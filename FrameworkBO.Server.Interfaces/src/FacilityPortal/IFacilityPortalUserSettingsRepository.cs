/*
 * Declares how a facility portal settings repository is loaded and how formatting template ids are
 * looked up by clinical note type, by visit, or for several visits of one patient.
 */
using AppService.Core.Models.UserSettings;
using AppService.Frameworks.Validation;
using System;
using System.Collections.Generic;

namespace FrameworkBO.Server.Interfaces.FacilityPortal
{
    public interface IFacilityPortalUserSettingsRepository
    {
        /// <summary>
        /// Both overloads report success as a bool with a message in msg. The second adds
        /// loadedFromCache and an ignoreCache switch.
        /// </summary>
        bool Init(out string msg);
        bool Init(out string msg, out bool loadedFromCache, bool ignoreCache);
        Guid GetFormattingTemplateByClinicalNoteTypeId(Guid clinicalNoteTypeUid);
        Guid GetFormattingTemplateByVisitId(Guid visitId);
        
        /// <summary>
        /// Takes many visit ids plus one patient id and returns one identifier list.
        /// </summary>
        IList<FormattingTemplateIdentifier> GetTemplateIdsByVisits(IEnumerable<Guid> visitIds, Guid patientId);
    }
}
