/*
 * Reads and edits a patient's family history for a visit. Relatives are PatientFamilyHistory rows,
 * and their diseases are PatientFamilyHistoryDisease rows reached through the relative. Each
 * public method builds its factories on the ObjectContext passed in and calls SaveChanges once at
 * the end, so a failure returned partway through skips the save. Removal never drops rows: it sets
 * IsDelete and an InactiveDate taken from the visit's date, or today's date when the visit is not
 * found, and the readers filter on those two fields. NewRelative and SetDisease serve both update
 * methods, while Map and Diseases shape what is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.History;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.History
{
    /// <summary>
    /// The patient's family history as the desktop's family history editor keeps it: a PatientFamilyHistory row per
    /// relative (its relationship) with a PatientFamilyHistoryDisease row per disease; a removed relative or disease
    /// is marked deleted and ended on the visit's date.
    /// </summary>
    public class FndFamilyHistoryService : IFndFamilyHistoryService
    {
        /// <summary>
        /// The patient's relatives current on the visit's date (the deleted ones too with includeDeleted), narrowed to one
        /// relative, one relationship or the relatives with a disease when those are given.
        /// </summary>
        public CommandResult<IList<PatientFamilyHistoryDto>> GetFamilyHistory(ObjectContext ctx, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids,
            bool includeDeleted, Guid? diseaseId, Guid? patientFamilyHistoryId, Guid? hxRelationshipId)
        {
            // The visit's date is the cut-off for what counts as current; with no such visit,
            // today's date is used.
            NeoDate date = new VisitFactory(ctx).FindObject(visitId)?.VisitDate ?? NeoDate.Today;
            // Relatives recorded on a visit in this list are hidden even when includeDeleted is
            // set.
            var restricted = copyRestrictedVisitUids ?? new List<Guid>();
            // A relative is current when it is not deleted and has no InactiveDate, or one later
            // than the date, so a relative ended on the visit's own date is already gone.
            // includeDeleted skips only that test; a relative whose ActiveDate lies after the date
            // is left out in every case. Each optional id narrows the list only when given, and
            // with diseaseId the disease test also sees deleted diseases when includeDeleted is
            // set. Ties in DisplayOrder fall back to the relationship name.
            IList<PatientFamilyHistoryDto> relatives = new PatientFamilyHistoryFactory(ctx).Find("PatientUid = {0}", patientId).Cast<PatientFamilyHistory>()
                .Where(relative => includeDeleted || (!relative.IsDelete && (!relative.InactiveDate.HasValue || relative.InactiveDate > date)))
                .Where(relative => !relative.ActiveDate.HasValue || relative.ActiveDate <= date)
                .Where(relative => !restricted.Contains(relative.VisitUid))
                .Where(relative => !patientFamilyHistoryId.HasValue || relative.PatientFamilyHistoryUid == patientFamilyHistoryId.Value)
                .Where(relative => !hxRelationshipId.HasValue || relative.HxRelationshipUid == hxRelationshipId.Value)
                .Where(relative => !diseaseId.HasValue || Diseases(relative, includeDeleted).Any(disease => disease.DiseaseUid == diseaseId.Value))
                .OrderBy(relative => relative.DisplayOrder).ThenBy(relative => relative.HxRelationship?.Name)
                .Select(relative => Map(relative, includeDeleted)).ToList();
            return CommandResult.Success(relatives);
        }

        /// <summary>Adds each relative (with its diseases) or changes the one named.</summary>
        public CommandResult<bool> UpdateFamilyHistory(ObjectContext ctx, Guid patientId, Guid visitId, IList<PatientFamilyHistoryDto> updateListDto)
        {
            // A missing visit is allowed here: new rows then get an empty visit and provider, and
            // today's date unless the dto gives one.
            Visit visit = new VisitFactory(ctx).FindObject(visitId);
            // Items are applied to the context in turn; a failure returns before SaveChanges, so
            // no item of this call is saved.
            foreach (PatientFamilyHistoryDto dto in updateListDto ?? new List<PatientFamilyHistoryDto>())
            {
                PatientFamilyHistory relative;
                // An id that is null or Guid.Empty means a new relative; any other id must belong
                // to a relative of this patient.
                if (dto.Id.HasValue && dto.Id.Value != Guid.Empty)
                {
                    relative = new PatientFamilyHistoryFactory(ctx).FindObject(dto.Id.Value);
                    if (relative == null || relative.PatientUid != patientId)
                        return CommandResult.Failure<bool>("The patient has no such relative in the family history.");
                }
                else
                {
                    // A new relative needs a relationship that exists in the ListHxRelationship
                    // list.
                    if (new ListHxRelationshipFactory(ctx).FindObject(dto.HxRelationshipId) == null)
                        return CommandResult.Failure<bool>("The relationship does not exist.");
                    relative = NewRelative(ctx, patientId, visit, dto.HxRelationshipId, dto.ActiveDate);
                }
                // These fields are copied from the dto for both new and existing relatives, so an
                // empty value in the dto clears the stored one.
                relative.Name = dto.Name;
                relative.IsMaternal = dto.IsMaternal;
                relative.IsPaternal = dto.IsPaternal;
                relative.NoKnownDisease = dto.NoKnownDisease;
                relative.Unknown = dto.Unknown;
                relative.BirthDate = dto.BirthDate;
                relative.DeathDate = dto.DeathDate;
                relative.Notes = dto.Notes;
                relative.LastModifiedDate = DateTime.Now;
                // Diseases not named in dto.Diseases stay as they are; only the listed ones are
                // added or edited.
                foreach (PatientFamilyHistoryDiseaseDto diseaseDto in dto.Diseases ?? new List<PatientFamilyHistoryDiseaseDto>())
                {
                    // SetDisease answers null on success or a message to fail with; the first
                    // message stops the whole update.
                    var result = SetDisease(ctx, relative, visit, diseaseDto);
                    if (result != null)
                        return CommandResult.Failure<bool>(result);
                }
            }
            ctx.SaveChanges();
            return CommandResult.Success(true);
        }

        /// <summary>
        /// Records each disease for the relative it names (or, without one, for the patient's relative of its
        /// relationship, added when the patient has none).
        /// </summary>
        public CommandResult<bool> UpdateFamilyHistoryDisease(ObjectContext ctx, Guid patientId, Guid visitId, IList<PatientFamilyHistoryDiseaseDto> updateListDto)
        {
            Visit visit = new VisitFactory(ctx).FindObject(visitId);
            foreach (PatientFamilyHistoryDiseaseDto dto in updateListDto ?? new List<PatientFamilyHistoryDiseaseDto>())
            {
                // Without a relative id, the relative is the first of the patient's rows for that
                // relationship that is neither deleted nor ended.
                PatientFamilyHistory relative = dto.PatientFamilyHistoryId != Guid.Empty
                    ? new PatientFamilyHistoryFactory(ctx).FindObject(dto.PatientFamilyHistoryId)
                    : new PatientFamilyHistoryFactory(ctx).Find("PatientUid = {0} AND HxRelationshipUid = {1}", patientId, dto.HxRelationshipId).Cast<PatientFamilyHistory>()
                        .FirstOrDefault(row => !row.IsDelete && !row.InactiveDate.HasValue);
                // A relative is created only when no id was given, no current one exists and the
                // relationship is in the list; an unknown given id is never replaced by a new row.
                if (relative == null && dto.PatientFamilyHistoryId == Guid.Empty && new ListHxRelationshipFactory(ctx).FindObject(dto.HxRelationshipId) != null)
                    relative = NewRelative(ctx, patientId, visit, dto.HxRelationshipId, null);
                // This also rejects a found relative that belongs to another patient.
                if (relative == null || relative.PatientUid != patientId)
                    return CommandResult.Failure<bool>("The patient has no such relative in the family history.");
                var result = SetDisease(ctx, relative, visit, dto);
                if (result != null)
                    return CommandResult.Failure<bool>(result);
            }
            ctx.SaveChanges();
            return CommandResult.Success(true);
        }

        /// <summary>Removes the relative and its diseases (marked deleted, ended on the visit's date); answers the relative as removed.</summary>
        public CommandResult<PatientFamilyHistoryDto> DeleteFamilyHistory(ObjectContext ctx, Guid patientId, Guid visitId, PatientFamilyHistoryDeleteItemDto deleteDto)
        {
            PatientFamilyHistory relative = new PatientFamilyHistoryFactory(ctx).FindObject(deleteDto.PatientFamilyHistoryId);
            if (relative == null || relative.PatientUid != patientId)
                return CommandResult.Failure<PatientFamilyHistoryDto>("The patient has no such relative in the family history.");
            // The relative and its diseases are ended on the same date, the visit's or today's.
            NeoDate date = new VisitFactory(ctx).FindObject(visitId)?.VisitDate ?? NeoDate.Today;
            relative.IsDelete = true;
            relative.InactiveDate = date;
            // The reason is appended after any existing notes: notes "mother" with reason "entered
            // twice" become "mother", a new line, then "Delete Reason: entered twice".
            if (!string.IsNullOrWhiteSpace(deleteDto.Reason))
                relative.Notes = string.IsNullOrEmpty(relative.Notes) ? "Delete Reason: " + deleteDto.Reason : relative.Notes + Environment.NewLine + "Delete Reason: " + deleteDto.Reason;
            relative.LastModifiedDate = DateTime.Now;
            // Only diseases still current are ended; ones removed earlier keep their own
            // InactiveDate.
            foreach (PatientFamilyHistoryDisease disease in Diseases(relative, false))
            {
                disease.IsDelete = true;
                disease.InactiveDate = date;
                disease.LastModifiedDate = DateTime.Now;
            }
            ctx.SaveChanges();
            // The answer is mapped with includeDeleted, so it lists the diseases just marked
            // deleted.
            return CommandResult.Success(Map(relative, true));
        }

        public CommandResult<bool> DeleteFamilyHistoryDisease(ObjectContext ctx, Guid patientId, Guid visitId, PatientFamilyHistoryDiseaseDto deleteDto)
        {
            // A dto without an Id fails as not found.
            PatientFamilyHistoryDisease disease = deleteDto.Id.HasValue ? new PatientFamilyHistoryDiseaseFactory(ctx).FindObject(deleteDto.Id.Value) : null;
            // Ownership is checked through the disease's relative; a disease without one fails.
            if (disease == null || disease.PatientFamilyHistory == null || disease.PatientFamilyHistory.PatientUid != patientId)
                return CommandResult.Failure<bool>("The patient's family history has no such disease.");
            disease.IsDelete = true;
            // Only the disease is ended, on the visit's date or today's; its relative is
            // unchanged.
            disease.InactiveDate = new VisitFactory(ctx).FindObject(visitId)?.VisitDate ?? NeoDate.Today;
            disease.LastModifiedDate = DateTime.Now;
            ctx.SaveChanges();
            return CommandResult.Success(true);
        }

        private static PatientFamilyHistory NewRelative(ObjectContext ctx, Guid patientId, Visit visit, Guid hxRelationshipId, DateTime? activeDate)
        {
            // The row is only created on the context; the caller's SaveChanges writes it.
            PatientFamilyHistory relative = new PatientFamilyHistoryFactory(ctx).CreateObject(Guid.NewGuid());
            relative.PatientUid = patientId;
            relative.HxRelationshipUid = hxRelationshipId;
            // With no visit, the row keeps Guid.Empty, which Map reports as a null VisitId.
            relative.VisitUid = visit?.VisitUid ?? Guid.Empty;
            relative.ProviderUid = visit?.ProviderUid ?? Guid.Empty;
            // The start date is the dto's date when given, else the visit's date, else today's.
            relative.ActiveDate = activeDate ?? (DateTime)(visit?.VisitDate ?? NeoDate.Today);
            relative.RecordDateTime = DateTime.Now;
            // DisplayOrder is the number of rows Find returns for the patient, deleted rows
            // included: with three existing rows, the new relative gets 3, after rows numbered 0
            // to 2.
            relative.DisplayOrder = new PatientFamilyHistoryFactory(ctx).Find("PatientUid = {0}", patientId).Count;
            return relative;
        }

        /// <summary>Adds the disease to the relative or changes the one named; answers the error, or null.</summary>
        private static string SetDisease(ObjectContext ctx, PatientFamilyHistory relative, Visit visit, PatientFamilyHistoryDiseaseDto dto)
        {
            PatientFamilyHistoryDisease disease;
            // As with relatives, a null or empty id means a new disease.
            if (dto.Id.HasValue && dto.Id.Value != Guid.Empty)
            {
                disease = new PatientFamilyHistoryDiseaseFactory(ctx).FindObject(dto.Id.Value);
                // A disease id that belongs to a different relative is refused rather than moved.
                if (disease == null || disease.PatientFamilyHistoryUid != relative.PatientFamilyHistoryUid)
                    return "The relative has no such disease.";
            }
            else
            {
                // A new disease must exist in ListDisease; its id and name are copied from the
                // list, not from the dto.
                ListDisease listDisease = new ListDiseaseFactory(ctx).FindObject(dto.DiseaseId);
                if (listDisease == null)
                    return "The disease does not exist.";
                disease = new PatientFamilyHistoryDiseaseFactory(ctx).CreateObject(Guid.NewGuid());
                disease.PatientFamilyHistoryUid = relative.PatientFamilyHistoryUid;
                disease.DiseaseUid = listDisease.DiseaseUid;
                disease.Name = listDisease.Name;
                // A new disease starts on the visit's date, or today when there is no visit.
                disease.ActiveDate = visit?.VisitDate ?? NeoDate.Today;
                disease.RecordDateTime = DateTime.Now;
            }
            disease.IsCauseOfDeath = dto.IsCauseOfDeath;
            disease.Denies = dto.Denies;
            disease.Notes = dto.Notes;
            disease.LastModifiedDate = DateTime.Now;
            return null;
        }

        private static IEnumerable<PatientFamilyHistoryDisease> Diseases(PatientFamilyHistory relative, bool includeDeleted)
        {
            // A disease counts as current only when it is not deleted and has no InactiveDate at
            // all, unlike a relative, whose InactiveDate may lie after the visit's date.
            return relative.PatientFamilyHistoryDiseasePatientFamilyHistory.Cast<PatientFamilyHistoryDisease>()
                .Where(disease => includeDeleted || (!disease.IsDelete && !disease.InactiveDate.HasValue)).ToList();
        }

        private static PatientFamilyHistoryDto Map(PatientFamilyHistory relative, bool includeDeleted)
        {
            // Each disease dto also carries its relative's id and relationship id, and a relative
            // with no visit reports a null VisitId.
            return new PatientFamilyHistoryDto
            {
                Id = relative.PatientFamilyHistoryUid,
                HxRelationshipId = relative.HxRelationshipUid,
                Relationship = relative.HxRelationship?.Name,
                Name = relative.Name,
                IsMaternal = relative.IsMaternal,
                IsPaternal = relative.IsPaternal,
                NoKnownDisease = relative.NoKnownDisease,
                Unknown = relative.Unknown,
                BirthDate = relative.BirthDate,
                DeathDate = relative.DeathDate,
                Notes = relative.Notes,
                ActiveDate = relative.ActiveDate,
                VisitId = relative.VisitUid == Guid.Empty ? (Guid?)null : relative.VisitUid,
                Diseases = Diseases(relative, includeDeleted).Select(disease => new PatientFamilyHistoryDiseaseDto
                {
                    Id = disease.PatientFamilyHistoryDiseaseUid,
                    PatientFamilyHistoryId = relative.PatientFamilyHistoryUid,
                    HxRelationshipId = relative.HxRelationshipUid,
                    DiseaseId = disease.DiseaseUid,
                    Name = disease.Name,
                    IsCauseOfDeath = disease.IsCauseOfDeath,
                    Denies = disease.Denies,
                    Notes = disease.Notes
                }).ToList()
            };
        }
    }
}
