/*
 * Updates and reads FND care plan data for a patient within a visit. This covers observation
 * goals, health concerns with their goal, goal review and intervention texts, and the same texts
 * per problem diagnosis history row. Every call takes the visit uid and a list of restricted visit
 * uids, and every update takes the acting user. The observation goal and health concern updates
 * take an audit service and return the DTO, while the problem diagnosis updates return
 * CommandResult<bool>.
 */
namespace FrameworkBO.Server.CarePlan.Interfaces
{
  using System;
  using System.Collections.Generic;
  using AppService.Core.Models.FND.FndPatientCarePlan;
  using AppService.Core.Services.Auditing;
  using AppService.Frameworks.Validation;
  using cyviRix.FrameworkBO.Interfaces.FND;
  using Neo.Core;

  public interface IServerFndCarePlanService : IFndCarePlanService
  {
    /// <summary>
    /// Returns the updated DTO directly rather than a CommandResult.
    /// </summary>
    FndObservationGoalDto UpdateFndObservationGoal(
      ObjectContext oc,
      IWebApiAuditService auditService,
      Guid patientUid,
      Guid visitUid,
      Guid userUid,
      IList<Guid> restrictedVisitUids,
      FndObservationGoalDto observationGoalDto);

    /// <summary>
    /// concernUid keys the concern, and the goal, goal review and intervention updates below take
    /// the same uid.
    /// </summary>
    FndHealthConcernDto UpdateHealthConcern(
      ObjectContext oc,
      IWebApiAuditService auditService,
      Guid patientUid,
      Guid visitUid,
      Guid concernUid,
      FndHealthConcernDto concern,
      Guid userId,
      IList<Guid> restrictedVisitUid);

    FndGoalTextDto UpdateHealthConcernGoal(
      ObjectContext oc,
      IWebApiAuditService auditService,
      Guid patientUid,
      Guid visitUid,
      Guid concernUid,
      FndGoalTextDto goal,
      Guid userId,
      IList<Guid> restrictedVisitUid);

    FndGoalReviewTextDto UpdateHealthConcernGoalReview(
      ObjectContext oc,
      IWebApiAuditService auditService,
      Guid patientUid,
      Guid visitUid,
      Guid concernUid,
      FndGoalReviewTextDto goalReview,
      Guid userId,
      IList<Guid> restrictedVisitUid);

    FndInterventionTextDto UpdateHealthConcernIntervention(
      ObjectContext oc,
      IWebApiAuditService auditService,
      Guid patientUid,
      Guid visitUid,
      Guid concernUid,
      FndInterventionTextDto intervention,
      Guid userId,
      IList<Guid> restrictedVisitUid);

    /// <summary>
    /// Reads the observation goals for the patient in the context of the given visit.
    /// </summary>
    IEnumerable<FndObservationGoalDto> GetFndObservationGoals(ObjectContext oc, Guid patientUid, Guid visitUid, IList<Guid> restrictedVisitUids);

    /// <summary>
    /// The health concern of one problem diagnosis history row, with its goal text.
    /// </summary>
    FndHealthConcernDto GetFndDxHealthConcern(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userId = default(Guid), IList<Guid> restrictedVisitUids = null);

    /// <summary>
    /// problemDxHistoryUid selects the diagnosis row whose goal text is set.
    /// </summary>
    CommandResult<bool> UpdateFndDxGoalText(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userId, IList<Guid> restrictedVisitUids, FndGoalTextDto goalText);

    CommandResult<bool> UpdateFndDxIntervention(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userId, IList<Guid> restrictedVisitUids, FndInterventionTextDto intervention);

    CommandResult<bool> UpdateFndDxGoalReview(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userId, IList<Guid> restrictedVisitUids, FndGoalReviewTextDto goalReview);

    /// <summary>
    /// Returns the patient's health concern list as a single FndCarePlanDto.
    /// </summary>
    FndCarePlanDto GetFndHealthConcernList(ObjectContext oc, Guid patientUid, Guid visitUid, Guid userId, IList<Guid> restrictedVisitUids);
  }
}
