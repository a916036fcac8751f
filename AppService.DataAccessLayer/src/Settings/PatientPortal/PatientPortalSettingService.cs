using System;
using System.Linq;
using AppService.Core.Services.Users;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Settings.PatientPortal;

/// <summary>
/// Portal settings read within the caller's object context.
/// </summary>
public class PatientPortalSettingService : IPatientPortalSettingService
{
    /// <summary>
    /// The formatting template of the portal's clinical summary (product parameter ViewClinicalSummary);
    /// Guid.Empty when none is set, or when the user setting the portal's note-type parameter names lists
    /// note types and the visit's type is not among them.
    /// </summary>
    public Guid GetVisitSummaryTemplateId(ObjectContext context, Guid visitId)
    {
        var productParameterFactory = new ListProductParameterFactory(context);
        var clinicalSummary = productParameterFactory.FindObject(SystemGuid.ProductParameter_PatientPortal_ViewClinicalSummary);
        if (clinicalSummary == null || clinicalSummary.GuidValue == Guid.Empty)
        {
            return Guid.Empty;
        }

        var noteTypesParameter = productParameterFactory.FindObject(SystemGuid.ProductParameter_PatientPortal_ClinicalNoteTypeConfigurationUserSetting);
        var userSetting = noteTypesParameter == null || noteTypesParameter.GuidValue == Guid.Empty ? null : new ListUserSettingFactory(context).FindObject(noteTypesParameter.GuidValue);
        var noteTypes = userSetting?.ClinicalNoteTypes?.Items?.OfType<UidList.item>().Select(i => i.Uid).ToList();
        if (noteTypes != null && noteTypes.Count > 0)
        {
            var visit = new VisitFactory(context).FindObject(visitId);
            if (visit == null || !noteTypes.Contains(visit.ClinicalNoteTypeUid))
            {
                return Guid.Empty;
            }
        }

        return clinicalSummary.GuidValue;
    }
}
