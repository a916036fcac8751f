/*
 * Declares the DST operations for one patient visit: reading observations and outstanding orders,
 * updating the assessment, plan, problem story, goal, intervention and goal review texts, and
 * adding, editing or deleting visit procedures. Every member except PopulateFndObservationGoalDto
 * takes a dstConfigId. Each text update returns a DstDxTextDto, so callers get back the text
 * record after every edit.
 */
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.FndPatientCarePlan;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace FrameworkBO.Server.Interfaces.FND
{
    public interface IDSTService
    {
        /// <summary>
        /// Returns observations for one DST configuration; only visits in restrictedVisitUids are
        /// passed along for filtering.
        /// </summary>
        CommandResult<IList<DstObservationDto>> GetObservation(ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> restrictedVisitUids,
            Guid dstConfigId);
        /// <summary>
        /// Unlike GetOutstandingOrders, this is keyed by visitDiagnosisId and needs the user's
        /// token type and DPN settings.
        /// </summary>
        CommandResult<List<OrderServiceDetailDto>> GetCurrentOutStandingOrders(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, TokenType currentUserTokenType,
            CurrentUserDPNSettingsDto userSettingsDto, Guid dstConfigId, Guid visitDiagnosisId);
        /// <summary>
        /// Takes excludeVisitId rather than a visit id, and it needs no user.
        /// </summary>
        CommandResult<List<OutstandingOrderDetailDto>> GetOutstandingOrders(ObjectContext objectContext, Guid patientId, Guid excludeVisitId, Guid dstConfigId);
        CommandResult<DstDxTextDto> UpdateAssessment(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, Guid dstConfigId, DstDxTextDto dxTextDto);
        CommandResult<DstDxTextDto> UpdateDxPlan(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, Guid dstConfigId, DstDxTextDto dxTextDto);
        CommandResult<DstDxTextDto> UpdateProblemStory(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, Guid dstConfigId, DstDxTextDto dxTextDto);
        /// <summary>
        /// Returns a DstDxTextDto, whereas IFndVisitProcedureService.AddVisitProcedure returns a
        /// CreatedVisitProcedureResultDto and makes dstConfigId optional.
        /// </summary>
        CommandResult<DstDxTextDto> AddVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, CurrentUserSettingsDto currentUserSettings, Guid dstConfigId, DstAddVisitProcedureDxDto addVisitProcedureDx);
        CommandResult<OrderServiceDetailDto> EditVisitProcedure(ObjectContext objectContext, Guid dstConfigId, OrderServiceDetailDto visitProcedure);
        CommandResult<DeletedVisitProcedureResultDto> DeleteVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, Guid dstConfigId, OrderServiceDetailDto visitProcedure);
        /// <summary>
        /// This is the only member that returns a bare list instead of a CommandResult. Here
        /// visitUid is nullable.
        /// </summary>
        IList<FndObservationGoalDto> PopulateFndObservationGoalDto(ObjectContext objectContext, Guid patientUid, 
            Guid? visitUid, IList<Guid> restrictedVisitUids, IList<FndObservationGoalDto> listObservationGoal);
        /// <summary>
        /// The three goal and intervention text updates share the same leading parameters,
        /// including problemDxHistoryUid. They take restrictedVisitUids as IList rather than the
        /// List used above.
        /// </summary>
        CommandResult<DstDxTextDto> UpdateDstGoalText(ObjectContext oc, Guid patientUid,
            Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, CurrentUserDto user, IList<Guid> restrictedVisitUids, FndGoalTextDto goalTextDto);

        CommandResult<DstDxTextDto> UpdateDstInterventionText(ObjectContext oc, Guid patientUid,
            Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, CurrentUserDto user, IList<Guid> restrictedVisitUids, FndInterventionTextDto interventionTextDto);

        CommandResult<DstDxTextDto> UpdateDstGoalReviewText(ObjectContext oc, Guid patientUid,
            Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, CurrentUserDto user, IList<Guid> restrictedVisitUids, FndGoalReviewTextDto goalReviewTextDto);
    }

}
