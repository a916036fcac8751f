/*
 * Reads a patient's immunizations laid out on a vaccine card, and records, changes or removes
 * them. Card builds every read: it picks the pediatric or the adult ListVaccineAdmin by the
 * patient's age on the visit's date and turns each card vaccine into a row through Row. When that
 * card is not found, it groups the patient's own immunizations instead. Updates run each dto
 * through Apply and collect per-item errors rather than stopping. Removal only sets IsDelete, and
 * Row leaves deleted and refused immunizations out of its count of doses given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.History;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.History
{
    /// <summary>
    /// The patient's immunizations (ImmunizationHistory) and the vaccine card they are laid out on: the pediatric card
    /// up to the pediatric age, else the adult one, each a ListVaccineAdmin whose vaccines are the card's rows
    /// (ListVaccineAdmin.PatientVaccineHistoryRecord, as the desktop's card files them). A removed immunization stays,
    /// marked deleted (struck out on the card).
    /// </summary>
    public class FndImmunizationHistoryService : IFndImmunizationHistoryService
    {
        public CommandResult<VaccineCardDto> GetImmunizationHistory(ObjectContext objectContext, Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId)
        {
            return Card(objectContext, patientId, visitId, maxPediatricAge, pediatricVaccAdminId, adultVaccAdminId, false);
        }

        /// <summary>The card's rows whose vaccine has fewer doses given (not removed or refused) than its routine doses.</summary>
        public CommandResult<VaccineCardDto> GetIncompleteImmunizationHistory(ObjectContext objectContext, Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId)
        {
            return Card(objectContext, patientId, visitId, maxPediatricAge, pediatricVaccAdminId, adultVaccAdminId, true);
        }

        public CommandResult<ProcedureTypeofVaccineDto> GetProcedureTypeofVaccines(ObjectContext objectContext, Guid procedureId)
        {
            // Types that are missing or marked Inactive are skipped, and the rest are sorted by
            // name.
            var types = new RelProcedureTypeofVaccineFactory(objectContext).Find("ProcedureUid = {0}", procedureId).Cast<RelProcedureTypeofVaccine>()
                .Select(rel => rel.TypeofVaccine).Where(type => type != null && !type.Inactive).OrderBy(type => type.Name)
                .Select(type => new HistoryAnswerDto { AnswerId = type.TypeofVaccineUid, Name = type.Name }).ToList();
            return CommandResult.Success(new ProcedureTypeofVaccineDto { ProcedureId = procedureId, TypeofVaccines = types });
        }

        /// <summary>The vaccines a type of vaccine gives (RelVaccineTypeofVaccine), in display order.</summary>
        public CommandResult<List<Guid>> GetVaccines(ObjectContext objectContext, Guid typeofVaccineId)
        {
            // Each vaccine id appears once, even when several relation rows name it.
            return CommandResult.Success(new RelVaccineTypeofVaccineFactory(objectContext).Find("TypeofVaccineUid = {0}", typeofVaccineId).Cast<RelVaccineTypeofVaccine>()
                .OrderBy(rel => rel.DisplayOrder).Select(rel => rel.VaccineUid).Distinct().ToList());
        }

        /// <summary>An immunization can be removed while it is on file and not removed already.</summary>
        public bool CanRemoveImmunization(ObjectContext objectContext, Guid immunizationHistoryId, Guid? currentVisitId, out string message)
        {
            ImmunizationHistory history = new ImmunizationHistoryFactory(objectContext).FindObject(immunizationHistoryId);
            // The message is null only when the immunization exists and is not yet deleted, and
            // the return value reports exactly that.
            message = history == null ? "The immunization does not exist." : history.IsDelete ? "The immunization has been removed already." : null;
            return message == null;
        }

        public CommandResult<bool> DeleteImmunizationHistory(ObjectContext objectContext, Guid patientId, Guid visitId, CurrentUserDto securityDto, ImmunizationHistoryDeleteDto deleteDto)
        {
            // Ownership is checked first, so another patient's immunization fails with the
            // ownership message rather than the removal one.
            ImmunizationHistory history = new ImmunizationHistoryFactory(objectContext).FindObject(deleteDto.ImmunizationHistoryId);
            if (history == null || history.PatientUid != patientId)
                return CommandResult.Failure<bool>("The patient has no such immunization.");
            if (!CanRemoveImmunization(objectContext, history.ImmunizationHistoryUid, visitId, out string message))
                return CommandResult.Failure<bool>(message);
            // The row is only marked deleted, and Row does not count a deleted immunization as a
            // given dose.
            history.IsDelete = true;
            // The reason is appended to the notes after "Delete Reason: ", on a new line when
            // notes already exist.
            if (!string.IsNullOrWhiteSpace(deleteDto.Reason))
                history.Notes = string.IsNullOrEmpty(history.Notes) ? "Delete Reason: " + deleteDto.Reason : history.Notes + Environment.NewLine + "Delete Reason: " + deleteDto.Reason;
            // With no current user, the modifier is stored as Guid.Empty.
            history.LastModifiedByUid = securityDto?.UserUid ?? Guid.Empty;
            history.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges();
            return CommandResult.Success(true);
        }

        /// <summary>
        /// Records each immunization (a new one of the visit, or with isHistorical one reported from elsewhere, of no
        /// visit) or changes the one named; one written on a copy-restricted visit is not changed.
        /// </summary>
        public CommandResult<UpdateImmunizationHistoryResponseDto> UpdateImmunizationHistory(ObjectContext objectContext, Guid patientId, Guid visitId, CurrentUserDto securityDto,
            ImmunizationHistoryDto[] updateDtos, List<Guid> copyRestrictedVisitUids, bool isHistorical)
        {
            var response = new UpdateImmunizationHistoryResponseDto();
            // Existing immunizations recorded on any visit in this list are reported as errors and
            // left unchanged.
            var restricted = copyRestrictedVisitUids ?? new List<Guid>();
            var saved = new List<ImmunizationHistory>();
            // Null entries are skipped silently; every other entry either joins saved or adds a
            // message to response.Errors.
            foreach (ImmunizationHistoryDto dto in (updateDtos ?? new ImmunizationHistoryDto[0]).Where(dto => dto != null))
            {
                ImmunizationHistory history;
                // A null or empty id creates a new immunization; any other id must belong to one
                // of this patient's immunizations.
                if (dto.Id.HasValue && dto.Id.Value != Guid.Empty)
                {
                    history = new ImmunizationHistoryFactory(objectContext).FindObject(dto.Id.Value);
                    if (history == null || history.PatientUid != patientId)
                    {
                        response.Errors.Add($"The patient has no immunization {dto.Id}.");
                        continue;
                    }
                    if (restricted.Contains(history.VisitUid))
                    {
                        response.Errors.Add($"The immunization {dto.Id} was recorded on a restricted visit.");
                        continue;
                    }
                }
                else
                {
                    history = new ImmunizationHistoryFactory(objectContext).CreateObject(Guid.NewGuid());
                    history.PatientUid = patientId;
                    // A historical entry belongs to no visit and is stored with Guid.Empty, which
                    // Map returns as a null VisitId.
                    history.VisitUid = isHistorical ? Guid.Empty : visitId;
                    history.OriginCreateTime = DateTime.Now;
                }
                // Apply checks the dto before writing any field, so a rejected existing row is
                // left untouched.
                if (!Apply(objectContext, history, dto, response.Errors))
                {
                    // A rejected new row is deleted again, so the save below does not write an
                    // immunization that failed its checks.
                    if (history.RowState == System.Data.DataRowState.Added)
                        history.Delete();
                    continue;
                }
                history.LastModifiedByUid = securityDto?.UserUid ?? Guid.Empty;
                history.LastModifiedDate = DateTime.Now;
                saved.Add(history);
            }
            // One save covers all accepted entries, after the loop.
            objectContext.SaveChanges();
            response.Immunizations = saved.Select(Map).ToList();
            // The call fails only when there were errors and nothing was saved: three entries with
            // one unknown id succeed with two immunizations and one message in Errors.
            return response.Errors.Count > 0 && saved.Count == 0
                ? CommandResult.Failure<UpdateImmunizationHistoryResponseDto>(string.Join(" ", response.Errors))
                : CommandResult.Success(response);
        }

        private static bool Apply(ObjectContext objectContext, ImmunizationHistory history, ImmunizationHistoryDto dto, List<string> errors)
        {
            // Guid.Empty means no vaccine, or no type, was chosen, so no lookup is made.
            ListVaccine vaccine = dto.VaccineId == Guid.Empty ? null : new ListVaccineFactory(objectContext).FindObject(dto.VaccineId);
            ListTypeofVaccine type = dto.TypeofVaccineId == Guid.Empty ? null : new ListTypeofVaccineFactory(objectContext).FindObject(dto.TypeofVaccineId);
            // An id that is given but not found is an error, even when a name was also sent.
            if ((dto.VaccineId != Guid.Empty && vaccine == null) || (dto.TypeofVaccineId != Guid.Empty && type == null))
            {
                errors.Add("The vaccine or type of vaccine does not exist.");
                return false;
            }
            // With no list entry, a free-text vaccine name or type name is enough to record the
            // immunization.
            if (vaccine == null && type == null && string.IsNullOrWhiteSpace(dto.VaccineName) && string.IsNullOrWhiteSpace(dto.TypeofVaccineName))
            {
                errors.Add("An immunization needs a vaccine or a type of vaccine.");
                return false;
            }
            // A list entry's id and name take precedence over the dto's free text; without a list
            // entry, the id is Guid.Empty and the dto's name is kept.
            history.VaccineUid = vaccine?.VaccineUid ?? Guid.Empty;
            history.VaccineName = vaccine?.Name ?? dto.VaccineName;
            history.TypeofVaccineUid = type?.TypeofVaccineUid ?? Guid.Empty;
            history.TypeofVaccineName = type?.Name ?? dto.TypeofVaccineName;
            // A missing administered date stores PrmDateTime.Null, which Row sorts to the end of
            // the card row.
            history.AdministeredDateTime = dto.AdministeredDate.HasValue ? (PrmDateTime)dto.AdministeredDate.Value : PrmDateTime.Null;
            // The display text falls back to the date's short date string, or to null when neither
            // is given.
            history.AdministeredDateName = dto.AdministeredDateName ?? dto.AdministeredDate?.ToShortDateString();
            history.VaccineDose = dto.Dose;
            history.VaccineUnits = dto.Units;
            history.VaccineLotNo = dto.LotNumber;
            // The column takes DateTime.MinValue for an empty date, so an expiration is only written when given.
            if (dto.ExpirationDate.HasValue)
                history.ExpirationDate = dto.ExpirationDate.Value;
            history.VaccineSiteUid = dto.VaccineSiteId;
            history.VaccineRouteUid = dto.VaccineRouteId;
            history.VaccineMfrUid = dto.VaccineMfrId;
            history.ImmzHistorySourceUid = dto.ImmzHistorySourceId;
            history.PatientRefused = dto.PatientRefused;
            history.ImmzRefusalUid = dto.ImmzRefusalId;
            history.Notes = dto.Notes;
            return true;
        }

        private static CommandResult<VaccineCardDto> Card(ObjectContext objectContext, Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId,
            Guid? adultVaccAdminId, bool incompleteOnly)
        {
            Patient patient = new PatientFactory(objectContext).FindObject(patientId);
            if (patient == null)
                return CommandResult.Failure<VaccineCardDto>("The patient does not exist.");
            // The patient's age is taken on the visit's date, or on today's date when the visit is
            // not found.
            DateTime date = new VisitFactory(objectContext).FindObject(visitId)?.VisitDate ?? NeoDate.Today;
            // A patient with no birthdate gets the adult card; with maxPediatricAge 18, a patient
            // aged 18 still gets the pediatric one.
            bool pediatric = patient.Person.Birthdate.HasValue && AgeInYears(patient.Person.Birthdate, date) <= maxPediatricAge;
            // A card id supplied by the caller replaces the system card for that age group.
            Guid adminUid = pediatric ? pediatricVaccAdminId ?? SystemGuid.ListVaccineAdmin_PediatricVaccineCard : adultVaccAdminId ?? SystemGuid.ListVaccineAdmin_AdultVaccineCard;
            ListVaccineAdmin admin = new ListVaccineAdminFactory(objectContext).FindObject(adminUid);

            // An unknown card id leaves the card's id and name null, and the rows come from the
            // fallback below.
            var card = new VaccineCardDto { VaccineAdminId = admin?.VaccineAdminUid, Name = admin?.Name };
            if (admin != null)
            {
                // Each vaccine record of the card brings its routine doses and the patient's
                // immunizations of that vaccine, which Row orders and counts.
                card.Rows = admin.PatientVaccineHistoryRecord(admin.VaccineAdminUid, patient).Select(detail => Row(detail.VaccineUid, detail.VaccineName, detail.RoutineDoses, detail.HistoryList)).ToList();
            }
            else
            {
                // No card: a row per vaccine the patient has immunizations of.
                card.Rows = patient.ImmunizationHistoryPatient.Cast<ImmunizationHistory>()
                    .GroupBy(history => history.VaccineUid != Guid.Empty ? history.VaccineUid.ToString() : history.VaccineName ?? history.TypeofVaccineName)
                    .Select(group => group.First())
                    .Select(first => Row(first.VaccineUid, first.Vaccine?.Name ?? first.VaccineName ?? first.TypeofVaccineName, first.Vaccine?.RoutineDoses ?? 0,
                        patient.ImmunizationHistoryPatient.Cast<ImmunizationHistory>().Where(history => SameVaccine(history, first))))
                    .ToList();
            }
            // The filter runs after the rows are built. With 3 routine doses, two given and one
            // refused, the row is kept because 2 < 3; a vaccine with 0 routine doses is never
            // incomplete.
            if (incompleteOnly)
                card.Rows = card.Rows.Where(row => row.DosesGiven < row.RoutineDoses).ToList();
            return CommandResult.Success(card);
        }

        private static bool SameVaccine(ImmunizationHistory history, ImmunizationHistory first)
        {
            // Matches the fallback grouping: by vaccine id when the first row has one; otherwise,
            // rows with no vaccine id and the same vaccine name, or the same type name when the
            // vaccine name is null.
            return first.VaccineUid != Guid.Empty ? history.VaccineUid == first.VaccineUid
                : history.VaccineUid == Guid.Empty && (history.VaccineName ?? history.TypeofVaccineName) == (first.VaccineName ?? first.TypeofVaccineName);
        }

        private static int AgeInYears(DateTime birthdate, DateTime date)
        {
            // The year difference is reduced by one when the birthday has not yet come in the
            // date's year. Born on the 15th of a month and measured on the 14th of that month 14
            // years later, AddYears(-14) lands on the day before the birthdate, so 13 is returned.
            int age = date.Year - birthdate.Year;
            return birthdate.Date > date.AddYears(-age) ? age - 1 : age;
        }

        private static VaccineCardRowDto Row(Guid vaccineUid, string vaccineName, int routineDoses, IEnumerable<ImmunizationHistory> histories)
        {
            // Undated immunizations sort as DateTime.MaxValue, so they come after every dated one.
            var list = histories.OrderBy(history => history.AdministeredDateTime.HasValue ? history.AdministeredDateTime.DateTime : DateTime.MaxValue).ToList();
            // DosesGiven counts only immunizations that are not deleted, not ended, not refused
            // and without a refusal reason, while Immunizations lists them all: one given, one
            // deleted and one refused show three entries and a count of 1.
            return new VaccineCardRowDto
            {
                VaccineId = vaccineUid,
                VaccineName = vaccineName,
                RoutineDoses = routineDoses,
                DosesGiven = list.Count(history => !history.IsDelete && !history.InactiveDate.HasValue && !history.PatientRefused && history.ImmzRefusalUid == Guid.Empty),
                Immunizations = list.Select(Map).ToList()
            };
        }

        private static ImmunizationHistoryDto Map(ImmunizationHistory history)
        {
            // An empty visit id or an empty expiration date comes back as null.
            return new ImmunizationHistoryDto
            {
                Id = history.ImmunizationHistoryUid,
                VisitId = history.VisitUid == Guid.Empty ? (Guid?)null : history.VisitUid,
                VaccineId = history.VaccineUid,
                VaccineName = history.VaccineName,
                TypeofVaccineId = history.TypeofVaccineUid,
                TypeofVaccineName = history.TypeofVaccineName,
                AdministeredDate = history.AdministeredDateTime,
                AdministeredDateName = history.AdministeredDateName,
                Dose = history.VaccineDose,
                Units = history.VaccineUnits,
                LotNumber = history.VaccineLotNo,
                ExpirationDate = NeoDate.IsNullOrEmpty(history.ExpirationDate) ? (DateTime?)null : history.ExpirationDate,
                VaccineSiteId = history.VaccineSiteUid,
                VaccineRouteId = history.VaccineRouteUid,
                VaccineMfrId = history.VaccineMfrUid,
                ImmzHistorySourceId = history.ImmzHistorySourceUid,
                PatientRefused = history.PatientRefused,
                ImmzRefusalId = history.ImmzRefusalUid,
                Notes = history.Notes,
                IsDeleted = history.IsDelete,
                InactiveDate = history.InactiveDate
            };
        }
    }
}
