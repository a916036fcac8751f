/*
 * Reads and writes a patient's history items for history groups through the business-object
 * factories of the given ObjectContext, and returns them as DTOs inside CommandResult values. Each
 * read is narrowed to one group and one date: the visit's date, or today when there is no visit.
 * Each item also carries whether that visit may change it, computed by the same CanModify rule the
 * writes use. Writes replace an item's details wholesale, and nothing is stored until the
 * SaveChanges call that ends each write. UpdatePatientHistory and Remove both branch on CanModify:
 * they either edit or delete in place, or they end the item on the date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.History;
using AppService.Core.Models.Users;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.History
{
    /// <summary>
    /// The patient's history of the question and answer groups (medical, social, pregnancy and the user's own groups):
    /// one PatientHistory item per entry with its questions and answers as PatientHistoryDetail rows, as the desktop's
    /// history tab keeps them. An item is changed in place only from the visit that added it (or, without a visit, on
    /// the day it began); from another visit the item is ended on that visit's date and a new one takes its place.
    /// </summary>
    public class FndPatientHistoryService : IFndPatientHistoryService
    {
        /// <summary>The active history groups (all, or those selected), each with the patient's count of current items.</summary>
        public CommandResult<IList<HistoryGroupDto>> GetPatientHistoryPaneTypes(ObjectContext objectContext, Guid patientId, IEnumerable<Guid> selectedIds)
        {
            // A null selection is treated as empty, and an empty selection lets every group
            // through the filter below.
            var selected = (selectedIds ?? Enumerable.Empty<Guid>()).ToList();
            // Loaded once for all groups. An item counts only if it has no InactiveDate; its
            // ActiveDate is not checked, so an item that starts after today is still counted.
            var histories = new PatientHistoryFactory(objectContext).Find("PatientUid = {0}", patientId).Cast<PatientHistory>()
                .Where(history => !history.InactiveDate.HasValue).ToList();
            // Only active, unhidden groups of the History type are listed, ordered by display
            // order and then by name. ItemCount is the number of open items with the group's uid,
            // so a group with none shows zero.
            IList<HistoryGroupDto> groups = new ListHistoryGroupFactory(objectContext).FindAllObjects().Cast<ListHistoryGroup>()
                .Where(group => !group.Inactive && group.GroupTypeID == (short)ListHistoryGroup.GroupType.History && !group.Hide)
                .Where(group => selected.Count == 0 || selected.Contains(group.HistoryGroupUid))
                .OrderBy(group => group.EffectiveDisplayOrder).ThenBy(group => group.EffectiveName)
                .Select(group => new HistoryGroupDto
                {
                    Id = group.HistoryGroupUid,
                    Name = group.EffectiveName,
                    DisplayTypeId = group.DisplayTypeID,
                    ClassTypeId = group.ClassTypeID,
                    DisplayOrder = group.EffectiveDisplayOrder,
                    ItemCount = histories.Count(history => history.HistoryGroupUid == group.HistoryGroupUid)
                }).ToList();
            return CommandResult.Success(groups);
        }

        /// <summary>
        /// The group's questions (not hidden for the visit's clinic center and provider) and their answers; null for an
        /// unknown group. With filterToMfuIfNecessary, a user who has most-frequently-used questions of the group sees
        /// only those.
        /// </summary>
        public CommandResult<HistoryGroupConfigurationDto> GetHistoryGroupConfiguration(ObjectContext objectContext, Guid historyGroupId, CurrentUserDto securityDto,
            Guid clinicCenterUid, Guid employeeUid, bool filterToMfuIfNecessary)
        {
            // An unknown group returns null rather than a failed result, so callers must check for
            // null as well as for failure.
            ListHistoryGroup group = new ListHistoryGroupFactory(objectContext).FindObject(historyGroupId);
            if (group == null)
                return null;

            List<ListQuestion> questions = Questions(group);
            if (filterToMfuIfNecessary && securityDto != null)
            {
                // The user's MFU rows that are not excluded; their Uid values are compared with
                // question uids below.
                var mfu = new RelFindTableMFUFactory(objectContext).Find("UserUid = {0} AND Exclude = {1}", securityDto.UserUid, false)
                    .Cast<RelFindTableMFU>().Select(row => row.Uid).ToList();
                // The list is narrowed only when at least one of the group's questions is among
                // the MFU uids. For example, MFU {A} with questions {A, B, C} gives {A}, while MFU
                // {D} keeps {A, B, C}, so this step never empties the list.
                if (questions.Any(question => mfu.Contains(question.QuestionUid)))
                    questions = questions.Where(question => mfu.Contains(question.QuestionUid)).ToList();
            }

            return CommandResult.Success(new HistoryGroupConfigurationDto
            {
                HistoryGroupId = group.HistoryGroupUid,
                Name = group.EffectiveName,
                QuestionHeader = group.QuestionHeader,
                AnswerHeader = group.AnswerHeader,
                DisplayTypeId = group.DisplayTypeID,
                AllowDuplicate = group.AllowDuplicate,
                RequireDateField = group.RequireDateField,
                Questions = questions.Select(MapQuestion).ToList()
            });
        }

        /// <summary>
        /// The linear and tabular reads share the group check and CurrentItems. An unknown visit id
        /// gives a null visit, and CurrentItems then works with today and the empty visit uid.
        /// </summary>
        public CommandResult<PatientHistoryLinearDto> GetPatientHistoryLinear(ObjectContext objectContext, Guid patientId, Guid visitId, Guid historyGroupId,
            List<Guid> copyRestrictedVisitIds, bool includeStrikeout)
        {
            ListHistoryGroup group = new ListHistoryGroupFactory(objectContext).FindObject(historyGroupId);
            if (group == null)
                return CommandResult.Failure<PatientHistoryLinearDto>($"Invalid HistoryGroupId '{historyGroupId}'.");
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            return CommandResult.Success(new PatientHistoryLinearDto
            {
                HistoryGroupId = group.HistoryGroupUid,
                Name = group.EffectiveName,
                Items = CurrentItems(objectContext, patientId, visit, group, copyRestrictedVisitIds, includeStrikeout)
            });
        }

        /// <summary>
        /// Besides the same current items as Rows, the tabular form adds the group's visible
        /// questions as Columns, in the order that Questions gives.
        /// </summary>
        public CommandResult<PatientHistoryTabularDto> GetPatientHistoryTabular(ObjectContext objectContext, Guid patientId, Guid visitId, Guid historyGroupId,
            List<Guid> copyRestrictedVisitIds, bool includeStrikeout)
        {
            ListHistoryGroup group = new ListHistoryGroupFactory(objectContext).FindObject(historyGroupId);
            if (group == null)
                return CommandResult.Failure<PatientHistoryTabularDto>($"Invalid HistoryGroupId '{historyGroupId}'.");
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            return CommandResult.Success(new PatientHistoryTabularDto
            {
                HistoryGroupId = group.HistoryGroupUid,
                Name = group.EffectiveName,
                Columns = Questions(group).Select(MapQuestion).ToList(),
                Rows = CurrentItems(objectContext, patientId, visit, group, copyRestrictedVisitIds, includeStrikeout)
            });
        }

        /// <summary>
        /// Adds the item, or changes it with its questions and answers as given; an item of another visit is ended on
        /// this visit's date and replaced.
        /// </summary>
        public CommandResult<PatientHistoryResultDto> UpdatePatientHistory(ObjectContext objectContext, Guid patientId, Guid? visitId, PatientHistoryDto updateDto, Guid userId)
        {
            ListHistoryGroup group = new ListHistoryGroupFactory(objectContext).FindObject(updateDto.HistoryGroupId);
            if (group == null)
                return CommandResult.Failure<PatientHistoryResultDto>($"Invalid HistoryGroupId '{updateDto.HistoryGroupId}'.");
            // A visitId of Guid.Empty is still looked up, and not finding it is allowed; only a
            // non-empty id that matches no visit fails. Without a found visit, the item is dated
            // and judged against today.
            Visit visit = visitId.HasValue ? new VisitFactory(objectContext).FindObject(visitId.Value) : null;
            if (visitId.HasValue && visitId.Value != Guid.Empty && visit == null)
                return CommandResult.Failure<PatientHistoryResultDto>("The visit does not exist.");
            NeoDate date = visit?.VisitDate ?? NeoDate.Today;

            PatientHistory history = null;
            Guid? replaced = null;
            // Only a non-empty id names an existing item; a null or empty id adds a new one.
            if (updateDto.PatientHistoryId.HasValue && updateDto.PatientHistoryId.Value != Guid.Empty)
            {
                history = new PatientHistoryFactory(objectContext).FindObject(updateDto.PatientHistoryId.Value);
                // The patient check stops a call for one patient from changing another patient's
                // item.
                if (history == null || history.PatientUid != patientId)
                    return CommandResult.Failure<PatientHistoryResultDto>("The patient has no such history item.");
                // For example, an item added by visit V1 and then saved from visit V2 is ended on
                // V2's date, its id is kept in replaced, and a new item is built below. Saved
                // again from V1, it is changed in place.
                if (!CanModify(history, visit?.VisitUid ?? Guid.Empty, date))
                {
                    // The old item is ended but kept, so views dated before this date still show
                    // it, since CurrentItems requires InactiveDate to be after the date.
                    history.InactiveDate = date;
                    history.LastModifiedByUid = userId;
                    history.LastModifiedDate = DateTime.Now;
                    replaced = history.PatientHistoryUid;
                    history = null;
                }
            }

            if (history == null)
            {
                history = new PatientHistoryFactory(objectContext).CreateObject(Guid.NewGuid());
                history.PatientUid = patientId;
                history.HistoryGroupUid = group.HistoryGroupUid;
                // The group's current name and display order are copied onto the item.
                history.HistoryGroupName = group.EffectiveName;
                history.HistoryGroupDisplayOrder = group.EffectiveDisplayOrder;
                history.VisitUid = visit?.VisitUid ?? Guid.Empty;
                // An ActiveDate given in the dto takes precedence; otherwise the visit's date or
                // today is used.
                history.ActiveDate = updateDto.ActiveDate ?? (DateTime)date;
                history.OriginCreateTime = DateTime.Now;
                // Family history items start in the active state, and a new item of any other
                // group starts in the inactive state.
                history.ActiveStateUid = group.HistoryGroupUid == SystemGuid.HistoryGroupFamilyHistory ? SystemGuid.HistoryStateActive : SystemGuid.HistoryStateInactive;
            }
            else
            {
                // Details are replaced wholesale: the existing ones are deleted here and the dto's
                // details are created again below, so a detail left out of the dto is removed.
                foreach (PatientHistoryDetail detail in Details(history))
                    detail.Delete();
            }

            history.Notes = updateDto.Notes;
            history.LastModifiedByUid = userId;
            history.LastModifiedDate = DateTime.Now;
            // A null Details list leaves the item with no details.
            foreach (PatientHistoryDetailDto detailDto in updateDto.Details ?? new List<PatientHistoryDetailDto>())
            {
                ListQuestion question = new ListQuestionFactory(objectContext).FindObject(detailDto.QuestionId);
                // This failure returns before SaveChanges is called.
                if (question == null)
                    return CommandResult.Failure<PatientHistoryResultDto>($"The question {detailDto.QuestionId} does not exist.");
                // An empty AnswerId stores an empty answer uid and the dto's AnswerName as free
                // text. An AnswerId that matches no answer falls back to the dto's text in the
                // same way.
                ListAnswer answer = detailDto.AnswerId == Guid.Empty ? null : new ListAnswerFactory(objectContext).FindObject(detailDto.AnswerId);
                PatientHistoryDetail detail = new PatientHistoryDetailFactory(objectContext).CreateObject(Guid.NewGuid());
                detail.PatientHistoryUid = history.PatientHistoryUid;
                detail.QuestionUid = question.QuestionUid;
                // The question's name and order are copied onto the detail, and Map later sorts
                // details by this copied order.
                detail.QuestionName = question.EffectiveName;
                detail.QuestionDisplayOrder = question.EffectiveDisplayOrder;
                detail.AnswerUid = answer?.AnswerUid ?? Guid.Empty;
                detail.AnswerName = answer?.Name ?? detailDto.AnswerName;
                detail.Denies = detailDto.Denies;
                detail.RecordDateTime = DateTime.Now;
                detail.LastModifiedByUid = userId;
                detail.LastModifiedDate = DateTime.Now;
            }
            // A single save covers the ended item, the deleted details, the new or changed item
            // and every new detail.
            objectContext.SaveChanges();

            // CanModify is computed against the same visit and date. A new item of a visit
            // therefore reports true, while a visit-less one reports true only when its ActiveDate
            // equals the date used.
            return CommandResult.Success(new PatientHistoryResultDto
            {
                PatientHistory = Map(objectContext, history, visit?.VisitUid ?? Guid.Empty, date),
                ReplacedPatientHistoryId = replaced
            });
        }

        public CommandResult<bool> DeletePatientHistoryTabular(ObjectContext objectContext, PatientHistoryTabularDeleteDto deleteDto)
        {
            PatientHistory history = new PatientHistoryFactory(objectContext).FindObject(deleteDto.PatientHistoryId);
            if (history == null)
                return CommandResult.Failure<bool>("The history item does not exist.");
            Visit visit = new VisitFactory(objectContext).FindObject(deleteDto.VisitId);
            // An unknown visit means today and the empty visit uid, so only a visit-less item
            // begun today is deleted outright; any other open item is ended today. No user id is
            // passed from the tabular delete.
            Remove(history, visit?.VisitUid ?? Guid.Empty, visit?.VisitDate ?? NeoDate.Today, deleteDto.Reason, Guid.Empty);
            objectContext.SaveChanges();
            return CommandResult.Success(true);
        }

        public CommandResult<bool> DeletePatientHistoryLinear(ObjectContext objectContext, Guid patientId, PatientHistory patientHistory, string reasonText, CurrentUser currentUser,
            Guid visitId, NeoDate? visitDate)
        {
            // The linear delete receives an item that is already loaded and checks that it belongs
            // to the patient; a null visitDate means today.
            if (patientHistory == null || patientHistory.PatientUid != patientId)
                return CommandResult.Failure<bool>("The patient has no such history item.");
            Remove(patientHistory, visitId, visitDate ?? NeoDate.Today, reasonText, currentUser?.UserId ?? Guid.Empty);
            objectContext.SaveChanges();
            return CommandResult.Success(true);
        }

        /// <summary>An item the visit may change is deleted; any other is ended on the visit's date, the reason in its notes.</summary>
        private static void Remove(PatientHistory history, Guid visitUid, NeoDate date, string reason, Guid userId)
        {
            // Details are deleted before the item that owns them.
            if (CanModify(history, visitUid, date))
            {
                foreach (PatientHistoryDetail detail in Details(history))
                    detail.Delete();
                history.Delete();
                return;
            }
            history.InactiveDate = date;
            // A blank reason leaves the notes untouched. For example, notes "X" with reason "R"
            // become "X", a new line, then "Delete Reason: R"; empty notes become just "Delete
            // Reason: R".
            if (!string.IsNullOrWhiteSpace(reason))
                history.Notes = string.IsNullOrEmpty(history.Notes) ? "Delete Reason: " + reason : history.Notes + Environment.NewLine + "Delete Reason: " + reason;
            history.LastModifiedByUid = userId;
            history.LastModifiedDate = DateTime.Now;
        }

        /// <summary>
        /// The desktop's rule: an ended item is never changed; one without a visit only on the day it began, one of a
        /// visit only from that visit.
        /// </summary>
        private static bool CanModify(PatientHistory history, Guid visitUid, NeoDate date)
        {
            // Once an item has ended it can never be changed, not even from the visit that wrote
            // it.
            if (history.InactiveDate.HasValue)
                return false;
            // The date is the visit's date or today: a visit-less item begun today can be changed
            // today but not on any later day.
            if (history.VisitUid == Guid.Empty)
                return history.ActiveDate == date;
            return history.VisitUid == visitUid;
        }

        /// <summary>
        /// The items of the group current on the visit's date (today without a visit), newest first; those of a
        /// copy-restricted visit left out, and those of a struck out visit unless asked for.
        /// </summary>
        private static List<PatientHistoryDto> CurrentItems(ObjectContext objectContext, Guid patientId, Visit visit, ListHistoryGroup group,
            List<Guid> copyRestrictedVisitIds, bool includeStrikeout)
        {
            NeoDate date = visit?.VisitDate ?? NeoDate.Today;
            var restricted = copyRestrictedVisitIds ?? new List<Guid>();
            // An item with no ActiveDate counts as started, and one ended on the date counts as
            // gone. For example, an item ended on day D is left out of a view at D but shown at
            // the day before D. Items of restricted visits are dropped, and the strike-out check
            // only applies to items that have a visit.
            return new PatientHistoryFactory(objectContext).Find("PatientUid = {0} AND HistoryGroupUid = {1}", patientId, group.HistoryGroupUid).Cast<PatientHistory>()
                .Where(history => !history.ActiveDate.HasValue || history.ActiveDate <= date)
                .Where(history => !history.InactiveDate.HasValue || history.InactiveDate > date)
                .Where(history => !restricted.Contains(history.VisitUid))
                .Where(history => includeStrikeout || history.Visit == null || history.Visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut)
                .OrderByDescending(history => (DateTime)history.ActiveDate)
                .Select(history => Map(objectContext, history, visit?.VisitUid ?? Guid.Empty, date))
                .ToList();
        }

        private static List<ListQuestion> Questions(ListHistoryGroup group)
        {
            // Questions serves both the configuration and the tabular columns, so both share this
            // order: active, unhidden questions linked to the group, by display order and then by
            // name.
            return group.ListQuestionHistoryGroup.Cast<ListQuestion>().Where(question => !question.Inactive && !question.Hide)
                .OrderBy(question => question.EffectiveDisplayOrder).ThenBy(question => question.EffectiveName).ToList();
        }

        private static HistoryQuestionDto MapQuestion(ListQuestion question)
        {
            // A question with no answer group gets an empty answer list. Otherwise answers are
            // sorted by name, not by display order, and null or inactive answers are skipped.
            var answers = question.AnswerGroup == null
                ? new List<HistoryAnswerDto>()
                : question.AnswerGroup.RelAnswerGroupAnswerAnswerGroup.Cast<RelAnswerGroupAnswer>().Select(rel => rel.Answer)
                    .Where(answer => answer != null && !answer.Inactive).OrderBy(answer => answer.Name)
                    .Select(answer => new HistoryAnswerDto { AnswerId = answer.AnswerUid, Name = answer.Name }).ToList();
            return new HistoryQuestionDto
            {
                QuestionId = question.QuestionUid,
                Name = question.EffectiveName,
                AllowMultiple = question.AllowMultiple,
                RequiresAnswer = question.RequiresAnswer,
                Answers = answers
            };
        }

        private static IEnumerable<PatientHistoryDetail> Details(PatientHistory history)
        {
            // The details are copied into a list, so the loops that delete details iterate over
            // the copy rather than the relation itself.
            return history.PatientHistoryDetailPatientHistory.Cast<PatientHistoryDetail>().ToList();
        }

        private static PatientHistoryDto Map(ObjectContext objectContext, PatientHistory history, Guid visitUid, NeoDate date)
        {
            // VisitId is null for a visit-less item, and CanModify reflects the caller's visit and
            // date rather than the visit that wrote the item.
            return new PatientHistoryDto
            {
                PatientHistoryId = history.PatientHistoryUid,
                HistoryGroupId = history.HistoryGroupUid,
                VisitId = history.VisitUid == Guid.Empty ? (Guid?)null : history.VisitUid,
                ActiveDate = history.ActiveDate,
                InactiveDate = history.InactiveDate,
                Notes = history.Notes,
                Answer = history.GetAnswerString(objectContext),
                CanModify = CanModify(history, visitUid, date),
                Details = Details(history).OrderBy(detail => detail.QuestionDisplayOrder).Select(detail => new PatientHistoryDetailDto
                {
                    PatientHistoryDetailId = detail.PatientHistoryDetailUid,
                    QuestionId = detail.QuestionUid,
                    QuestionName = detail.QuestionName,
                    AnswerId = detail.AnswerUid,
                    AnswerName = detail.AnswerName,
                    Denies = detail.Denies
                }).ToList()
            };
        }
    }
}
