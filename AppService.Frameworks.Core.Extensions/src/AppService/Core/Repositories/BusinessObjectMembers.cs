/*
 * Adds members whose signatures use business object types to four repository interfaces. These
 * cover an edu form lookup by attachment id within a caller's ObjectContext, an email opt-out for
 * a set of responsible parties, patient lab results filtered by status, and facility portal visit
 * PDFs for chosen visits.
 */
namespace AppService.Core.Repositories
{
    public partial interface IAttachmentRepository
    {
        global::cyviRix.Prm.BusinessObject.ListEduForm GetListEduForm(global::Neo.Core.ObjectContext objectContext, global::System.Guid attachmentId);
    }

    public partial interface IOptOutRepository
    {
        void OptOutOfEmail(global::System.Collections.Generic.IEnumerable<global::System.Guid> accountResponsiblePartyUids, global::cyviRix.Prm.BusinessObject.AccountResponsiblePartyBase.SendPaperlessStatementss value);
    }

    public partial interface IPatientRepository
    {
        /// <summary>
        /// resultStatuses is an array, so one call can ask for several statuses. minResultedDate
        /// defaults to null, so callers may omit it.
        /// </summary>
        global::System.Collections.Generic.IEnumerable<global::AppService.Core.Models.Patients.Results.PatientLabResultsDto> GetPatientLabResults(global::System.Guid patientUid, global::cyviRix.Prm.BusinessObject.ObservationOrder.ResultStatusEnum[] resultStatuses, global::System.DateTime? minResultedDate = null);
    }

    public partial interface IVisitRepository
    {
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.Attachments.AttachmentContentsDto> GetFacilityPortalVisitPdfs(global::System.Guid patientId, global::System.Collections.Generic.IEnumerable<global::System.Guid> visitIds, global::cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.DisclosureMethods disclosureMethod, global::cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase.IsPortals isPortal);
    }
}
