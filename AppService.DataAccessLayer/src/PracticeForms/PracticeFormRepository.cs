/*
 * Reads and updates a patient's practice forms for the patient portal. GetPracticeFormList queries
 * the ViewPracticeForm view for current, active forms, and it supplies both the form list and the
 * notification count. Three update methods load one RelPracticeFormPatient by its uid, set a
 * viewed, downloaded or uploaded time in UTC, and save. The download and upload methods then
 * re-read the matching view row on the same context and return it. Each public method opens and
 * disposes its own object context.
 */
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.Notifications;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.PracticeForms;

public class PracticeFormRepository(cyviRix.FrameworkBO.Interfaces.IAppServerDbContext dbContextProvider) : IPracticeFormRepository
{
    private readonly cyviRix.FrameworkBO.Interfaces.IAppServerDbContext _dbContextProvider = dbContextProvider;

    /// <summary>
    /// Get Practice Forms notification for patient portal
    /// </summary>
    /// <param name="patientId"> Patient Guid</param>
    /// <returns> PatientPortalNotificationDto</returns>
    public PatientPortalNotificationDto GetPracticeFormsNotification(Guid patientId)
    {
        // Passing false includes forms that were already viewed, so the reminder count depends
        // only on upload state.
        var forms = GetPracticeFormList(patientId, new PracticeFormSearchDto
        {
            IncludeOnlyUnviewedForms = false
        });

        // Counts the current forms that have no portal upload date; the anonymous projection does
        // not change the count. For example, three current forms with one uploaded give a Count of
        // 2.
        var practiceFormsCount = forms
            .Where(x => !x.LastUploadedByPortalDate.HasValue)
            .Select(x => new
            {
                x.RelPracticeFormPatientId
            }).Count();


        return new PatientPortalNotificationDto
        {
            Count = practiceFormsCount,
            NotificationType = PatientPortalNotificationType.EFormReminder
        };
    }

    /// <summary>
    ///  Get Practice Forms for patient
    /// </summary>
    /// <param name="patientId"> Patient Guid</param>
    /// <param name="searchCriteria"> criteria for patient practice forms </param>
    /// <returns> List of ViewPracticeFormDto</returns> 
    public CommandResult<List<ViewPracticeFormDto>> GetPracticeFormsPatient(Guid patientId, PracticeFormSearchDto searchCriteria)
    {
        // The result is always a success wrapping the list; any exception from the query
        // propagates instead.
        return CommandResult.Success(GetPracticeFormList(patientId, searchCriteria));
    }

    private List<ViewPracticeFormDto> GetPracticeFormList(Guid patientId, PracticeFormSearchDto searchCriteria)
    {
        using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(GetPracticeFormList));
        var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewPracticeForm), true))
        {
            NoLock = true
        };

        DynamicQualifier qualifier = new();

        // When set, only forms never viewed on the portal qualify, meaning those with a null
        // last-viewed date.
        if (searchCriteria.IncludeOnlyUnviewedForms)
        {
            qualifier.AppendCondition("RelPracticeFormPatient_LastViewedByPortalDate", DynamicQualifier.ComparisonType.Equal, null);
        }

        qualifier.AppendCondition("PersonUid", DynamicQualifier.ComparisonType.Equal, patientId);
        // The effective date must be on or before now, so forms scheduled for later are hidden.
        // Both date checks use DateTime.UtcNow, so the stored dates are compared as UTC.
        qualifier.AppendCondition("RelPracticeFormPatient_EffectiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, DateTime.UtcNow);
        // The Or group admits a form with no expiration date or one that expires after now, so
        // expired forms drop out.
        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
        qualifier.AppendCondition("RelPracticeFormPatient_ExpirationDate", DynamicQualifier.ComparisonType.Equal, null); //null
        qualifier.AppendCondition("RelPracticeFormPatient_ExpirationDate", DynamicQualifier.ComparisonType.GreaterThan, DateTime.UtcNow);
        qualifier.EndGroupCondition();

        // Each NotEqual-true condition excludes rows flagged inactive or struck out at the form,
        // attachment group or attachment level.
        qualifier.AppendCondition("ListPracticeForm_Inactive", DynamicQualifier.ComparisonType.NotEqual, true);
        qualifier.AppendCondition("AttachmentGroup_Inactive", DynamicQualifier.ComparisonType.NotEqual, true);
        qualifier.AppendCondition("AttachmentGroup_StrikeOut", DynamicQualifier.ComparisonType.NotEqual, true);
        qualifier.AppendCondition("Attachment_Inactive", DynamicQualifier.ComparisonType.NotEqual, true);
        qualifier.AppendCondition("Attachment_StrikeOut", DynamicQualifier.ComparisonType.NotEqual, true);

        fetchSpecification.Qualifier = qualifier.Qualifer;
        // Sorts the newest effective date first.
        fetchSpecification.SortOrderings = [new PropertyComparer("RelPracticeFormPatient_EffectiveDate", SortDirection.Descending)];

        // The spread builds the list before the using scope disposes the context, so mapping
        // finishes while the context is live.
        return [.. objectContext.GetObjects(fetchSpecification).MapType<ViewPracticeFormDto>()];
    }

    /// <summary>
    ///  Update the last viewed by portal date time for the practice form patient
    /// </summary>
    /// <param name="relPracticeFormPatientUid">Relational table Patient Guid</param>
    public void UpdateLastViewedByPortalDateTime(Guid relPracticeFormPatientUid)
    {
        using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UpdateLastViewedByPortalDateTime));
        var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPracticeFormPatient), true))
        {
            // The qualifier targets a single key and FetchLimit caps the fetch at one row.
            NoLock = true,
            Qualifier = Qualifier.Format("RelPracticeFormPatientUid={0}", relPracticeFormPatientUid),
            FetchLimit = 1
        };

        var entityList = objectContext.GetObjects(fetchSpecification);

        // An unknown uid, or a row of another type, does nothing: nothing is saved and no error is
        // raised.
        if (entityList is not null && entityList.Count > 0)
        {
            if (entityList[0] is RelPracticeFormPatient practiceFormPatient)
            {
                // The time is stamped in UTC and saved at once on this context.
                practiceFormPatient.LastViewedByPortalDate = DateTime.UtcNow;
                objectContext.SaveChanges(true);
            }
        }
    }

    /// <summary>
    /// update Last downlaoaded patients practice form
    /// </summary>
    /// <param name="patientId"> Patient Guid</param>
    /// <param name="attachmentId"> Atachment Guid</param>
    /// <param name="relPracticeFormPatientId"> Relational table Patient Guid</param>
    /// <returns> ViewPracticeFormDto</returns>
    public CommandResult<IEnumerable<ViewPracticeFormDto>> UpdateLastDownloadedByPortalDate(Guid patientId, Guid attachmentId, Guid relPracticeFormPatientId)
    {
        using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UpdateLastViewedByPortalDateTime));
        var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPracticeFormPatient), true))
        {
            NoLock = true,
            Qualifier = Qualifier.Format("RelPracticeFormPatientUid={0}", relPracticeFormPatientId),
            FetchLimit = 1
        };

        // The list starts empty, so an unknown uid still returns a success with an empty sequence.
        IList<ViewPracticeFormDto> practiceForms = new List<ViewPracticeFormDto>();
        var entityList = objectContext.GetObjects(fetchSpecification);

        if (entityList is not null && entityList.Count > 0)
        {
            if (entityList[0] is RelPracticeFormPatient practiceFormPatient)
            {
                practiceFormPatient.LastDownloadedByPortalDate = DateTime.UtcNow;
                objectContext.SaveChanges(true);
                // The view row is re-read after the save on the same context, so the returned form
                // shows the new download date.
                practiceForms = GetPracticeForm(patientId, relPracticeFormPatientId, objectContext);
            }
        }

        // This is a success whether or not a row was found and updated.
        return CommandResult.Success(practiceForms.AsEnumerable());
    }

    /// <summary>
    /// update Last uploaded patients practice form
    /// </summary>
    /// <param name="patientId"> Patient Guid</param>
    /// <param name="attachmentId"> Atachment Guid</param>
    /// <param name="relPracticeFormPatientId"> Relational table Patient Guid</param>
    /// <returns> ViewPracticeFormDto</returns>
    public CommandResult<IEnumerable<ViewPracticeFormDto>> UpdateLastUploadedByPortalDate(Guid patientId, Guid attachmentId, Guid relPracticeFormPatientId)
    {
        using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UpdateLastViewedByPortalDateTime));
        var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPracticeFormPatient), true))
        {
            NoLock = true,
            Qualifier = Qualifier.Format("RelPracticeFormPatientUid={0}", relPracticeFormPatientId),
            FetchLimit = 1
        };

        IList<ViewPracticeFormDto> practiceForms = new List<ViewPracticeFormDto>();
        var entityList = objectContext.GetObjects(fetchSpecification);

        if (entityList is not null && entityList.Count > 0)
        {
            if (entityList[0] is RelPracticeFormPatient practiceFormPatient)
            {
                // This upload date is the field GetPracticeFormsNotification checks, so uploading
                // a form removes it from the reminder count.
                practiceFormPatient.LastUploadedByPortalDate = DateTime.UtcNow;
                objectContext.SaveChanges(true);
                // The view is re-read after the save so the returned form carries the new upload
                // date.
                practiceForms = GetPracticeForm(patientId, relPracticeFormPatientId, objectContext);
            }
        }

        // As with the download path, an unknown uid yields a success with an empty sequence.
        return CommandResult.Success(practiceForms.AsEnumerable());
    }

    /// <summary>
    /// Narrows the view to one patient and one link row, using the caller's context without
    /// disposing it. If the link row belongs to another patient, the list is empty.
    /// </summary>
    private IList<ViewPracticeFormDto> GetPracticeForm(Guid patientId, Guid relPracticeFormPatientUid, ObjectContext oc)
    {
        var qualifier = new DynamicQualifier();

        qualifier.AppendCondition("PersonUid", DynamicQualifier.ComparisonType.Equal, patientId);
        qualifier.AppendCondition("RelPracticeFormPatientUid", DynamicQualifier.ComparisonType.Equal, relPracticeFormPatientUid);

        var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewPracticeForm), true))
        {
            NoLock = true,
            Qualifier = qualifier.Qualifer
        };

        return [.. oc.GetObjects(fetchSpecification).MapType<ViewPracticeFormDto>()];
    }
}
