/*
 * Declares the HCC disease service. It builds a patient's HCC report as of a date for a visit and
 * user, restricted by a list of visit copy ids, and it adds or denies suspected diagnoses. Each
 * call takes the caller's ObjectContext and user id.
 */
namespace AppService.Core.Models.HCCDisease
{
    public interface IHCCDiseaseService
    {
        HCCDiseaseReportDto HCCResultReportRestricted(global::Neo.Core.ObjectContext objectContext, global::System.Collections.Generic.List<global::System.Guid> visitCopyRestrictedUids, global::System.Guid patientUid, global::System.Guid visitId, global::System.Guid userUid, global::System.DateTime asOfDate, bool isHccCategoryIdIn);
        bool AddSuspected(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::System.Guid userUid, global::System.Collections.Generic.IList<global::AppService.Core.Models.IMO.ImoProblem.Results.ImoTermDto> imoTermDtos);
        bool DenySuspected(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::System.Guid userUid, HCCSuspectedDeniedReasonDto deniedReasonDto);
    }
}
