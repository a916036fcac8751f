/*
 * Reads and writes a patient's allergies as patient history rows inside the allergy history
 * groups. AllergyGroups picks the groups and TypeOf maps each one to an allergy type from its
 * name, while ActiveDetails supplies the patient's not-yet-ended details in a group; each public
 * method uses one or both of these lookups. Reads build one DTO per group, with a status derived
 * from the answers present. UpdateAllergy and DeleteAllergy find the visit, change or create the
 * history and its detail, and save through the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.Allergies;
using AppService.Core.Models.Patients;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer.Patients.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The patient's allergies, kept as patient history in the allergy history groups (those whose question header
    /// is Allergen: drug, environment, food, the group's name starting with its type): one history row per allergen
    /// (the group's question) with the reaction as its answer; an allergy that is removed stays as history, ended on
    /// the visit's date.
    /// </summary>
    public class FndAllergiesService : IFndAllergiesService
    {
        public IEnumerable<AllergyHistoryGroupDto> GetAllergies(ObjectContext oc, Guid patientId, Guid visitId)
        {
            // Value cannot fail here because AllergyGroups keeps only groups whose type parses;
            // ActiveDetails runs twice per group, once for this list and once inside the status
            // lookup.
            return AllergyGroups(oc).Select(group => new AllergyHistoryGroupDto
            {
                HistoryGroupId = group.HistoryGroupUid,
                Name = group.Name,
                Type = TypeOf(group).Value,
                Status = GetPatientAllergyStatus(oc, group.HistoryGroupUid, patientId, visitId),
                Allergies = ActiveDetails(oc, group.HistoryGroupUid, patientId).Select(PatientAllergyMapper.MapPatientAllergy)
                    .OrderByDescending(allergy => allergy.ActiveDate).ToList()
            }).ToList();
        }

        public PatientAllergyStatusEnum GetPatientAllergyStatus(ObjectContext oc, Guid historyGroupId, Guid patientId, Guid visitId)
        {
            // Details without a question are ignored, so a group whose only details lack one
            // reports NotRecorded.
            var questions = ActiveDetails(oc, historyGroupId, patientId).Select(detail => detail.Question).Where(question => question != null).ToList();
            if (questions.Count == 0)
                return PatientAllergyStatusEnum.NotRecorded;
            // The no-known and no-information checks need every answer to agree, so one real
            // allergen beside a no-known-allergy answer falls through to HasAllergies.
            if (questions.All(question => question.IsNoKnownAllergyResponse()))
                return PatientAllergyStatusEnum.NoKnownAllergies;
            if (questions.All(question => question.IsNoInformationAvailable()))
                return PatientAllergyStatusEnum.NoInformationAvailable;
            return PatientAllergyStatusEnum.HasAllergies;
        }

        /// <summary>Records the allergen in its type's group for the visit's patient, or changes the one recorded.</summary>
        public CommandResult<bool> UpdateAllergy(ObjectContext oc, Guid visitId, PatientAllergyDto patientAllergyDto)
        {
            Visit visit = new VisitFactory(oc).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<bool>("The visit does not exist.");
            // The group used is the first one in display order whose name yields the requested
            // type.
            ListHistoryGroup group = AllergyGroups(oc).FirstOrDefault(g => TypeOf(g) == patientAllergyDto.Type);
            if (group == null)
                return CommandResult.Failure<bool>($"There is no {patientAllergyDto.Type} allergy history group.");
            ListQuestion question = new ListQuestionFactory(oc).FindObject(patientAllergyDto.QuestionUid);
            if (question == null)
                return CommandResult.Failure<bool>("The allergen does not exist.");

            // Only an allergy that has not ended is reused; if the same allergen's earlier history
            // has ended, a new history and detail are created instead.
            PatientHistoryDetail detail = ActiveDetails(oc, group.HistoryGroupUid, visit.PatientUid).FirstOrDefault(d => d.QuestionUid == question.QuestionUid);
            PatientHistory history = detail?.PatientHistory;
            // A new allergy needs a history row, with the group's name and display order copied
            // in, and a detail row linked to it by PatientHistoryUid.
            if (detail == null)
            {
                history = new PatientHistoryFactory(oc).CreateObject(Guid.NewGuid());
                history.PatientUid = visit.PatientUid;
                history.HistoryGroupUid = group.HistoryGroupUid;
                history.HistoryGroupName = group.Name;
                history.HistoryGroupDisplayOrder = group.DisplayOrder;
                history.VisitUid = visit.VisitUid;
                // A default DateTime in the DTO counts as unset, so the visit's date is used
                // instead.
                history.ActiveDate = patientAllergyDto.ActiveDate > DateTime.MinValue ? patientAllergyDto.ActiveDate : (DateTime)visit.VisitDate;
                detail = new PatientHistoryDetailFactory(oc).CreateObject(Guid.NewGuid());
                detail.PatientHistoryUid = history.PatientHistoryUid;
                detail.QuestionUid = question.QuestionUid;
                detail.QuestionName = question.Name;
                detail.LastModifiedDate = DateTime.Now;
            }
            // Notes are replaced here, whereas DeleteAllergy appends its reason.
            history.Notes = patientAllergyDto.Notes;
            history.LastModifiedDate = DateTime.Now;
            detail.AnswerName = patientAllergyDto.Reaction;
            // Marking the allergy deleted sets its end date; once that end is at or before
            // midnight today, ActiveDetails no longer returns it.
            if (patientAllergyDto.IsDeleted)
                history.InactiveDate = patientAllergyDto.InactiveDate > DateTime.MinValue ? patientAllergyDto.InactiveDate : (DateTime)visit.VisitDate;
            oc.SaveChanges();
            return CommandResult.Success(true);
        }

        /// <summary>Ends the allergen's allergy on the visit's date; the reason, if any, goes into its notes.</summary>
        public CommandResult DeleteAllergy(ObjectContext objectContext, Guid visitId, DeleteAllergyRequestDto deleteDto)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<bool>("The visit does not exist.");
            // The group id is used as the request gives it; the allergen must still be active for
            // the patient in that group.
            PatientHistoryDetail detail = ActiveDetails(objectContext, deleteDto.HistoryGroupId, visit.PatientUid).FirstOrDefault(d => d.QuestionUid == deleteDto.QuestionUid);
            if (detail == null)
                return CommandResult.Failure<bool>("The patient has no such allergy.");

            PatientHistory history = detail.PatientHistory;
            // The allergy drops out of ActiveDetails once the visit date is at or before the start
            // of the current day.
            history.InactiveDate = visit.VisitDate;
            if (!string.IsNullOrWhiteSpace(deleteDto.Reason))
                history.Notes = string.IsNullOrEmpty(history.Notes) ? deleteDto.Reason : history.Notes + Environment.NewLine + deleteDto.Reason;
            history.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges();
            return CommandResult.Success(true);
        }

        private static IEnumerable<ListHistoryGroup> AllergyGroups(ObjectContext oc)
        {
            // The query is deferred, so each enumeration queries the factory again; inactive
            // groups and groups whose name gives no type are left out.
            return new ListHistoryGroupFactory(oc).Find("QuestionHeader = {0}", "Allergen").Cast<ListHistoryGroup>()
                .Where(group => !group.Inactive && TypeOf(group).HasValue).OrderBy(group => group.DisplayOrder).ThenBy(group => group.Name);
        }

        /// <summary>The type an allergy group holds: the first word of its name (Drug Allergies: Drug).</summary>
        private static AllergyType? TypeOf(ListHistoryGroup group)
        {
            AllergyType type;
            // Only the text before the first space is parsed, case-sensitively: "Drug Allergies"
            // gives Drug, while "drug allergies" or a null name gives null and the group is
            // dropped.
            return Enum.TryParse((group.Name ?? string.Empty).Split(' ')[0], false, out type) ? type : (AllergyType?)null;
        }

        /// <summary>The details of the patient's allergies in the group that have not ended.</summary>
        private static IEnumerable<PatientHistoryDetail> ActiveDetails(ObjectContext oc, Guid historyGroupId, Guid patientId)
        {
            // A history counts as active when it has no end date or one later than midnight today.
            // The details of all active histories are flattened into one materialized list.
            var histories = new PatientHistoryFactory(oc).Find("PatientUid = {0} AND HistoryGroupUid = {1}", patientId, historyGroupId).Cast<PatientHistory>()
                .Where(history => history.IsDBNullValue("InactiveDate") || (DateTime)history.InactiveDate > DateTime.Today);
            return histories.SelectMany(history => history.PatientHistoryDetailPatientHistory.Cast<PatientHistoryDetail>()).ToList();
        }
    }
}
