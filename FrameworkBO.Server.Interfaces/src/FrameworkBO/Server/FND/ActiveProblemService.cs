/*
 * Reads and changes a patient's problem and diagnosis history rows for the note's active problem
 * tile. Each call builds a fresh ProblemDiagnosisUtility from the patient, the visit and the
 * visit's date (NeoDate.Null when there is no visit), then reads or changes rows through it. Rows
 * named by id are looked up first and must belong to the given patient. The history-changing calls
 * return before SaveChanges when that lookup fails, and otherwise save the caller's ObjectContext
 * once at the end; AddDxs saves only when asked. Two per-user settings, the list filter and the
 * categorized-checked flag, are kept in the FND settings of the repository passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FND.ActiveProblem;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis;
using FrameworkBO.Server.Interfaces.FND;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;

namespace FrameworkBO.Server.FND
{
    /// <summary>
    /// The patient's problem and diagnosis list (PatientProblemDiagnosisHistory) as the note's active problem tile
    /// reads and changes it, through the problem history utility (ProblemDiagnosisUtility) in the caller's context.
    /// The changing calls save that context.
    /// </summary>
    public class ActiveProblemService : IActiveProblemService
    {
        /// <summary>
        /// Setting name under SettingType.FND that holds the user's saved problem list filter id.
        /// GetContent reads it when no filter is passed, and
        /// GetUserSettingFNDProblemDiagnosisFilterId returns it.
        /// </summary>
        private const string FilterSettingName = "ProblemDiagnosisFilterUid";
        /// <summary>
        /// Setting name for the flag that SetUserSettingImoIplCategorizedChecked writes and
        /// GetImoIplContent reads to decide the cleanup banner.
        /// </summary>
        private const string ImoIplCategorizedCheckedSettingName = "ImoIplCategorizedChecked";

        /// <summary>
        /// Used only by AddDxs, which puts diagnoses on the visit through it. Every other member
        /// works through ProblemDiagnosisUtility.
        /// </summary>
        private readonly INoteBusinessObjectServer _nbos;

        public ActiveProblemService(INoteBusinessObjectServer nbos)
        {
            _nbos = nbos;
        }

        /// <summary>
        /// An empty filterId takes the user's problem list filter. Without a visit the list is the current one.
        /// </summary>
        public CommandResult<ActiveProblemDto> GetContent(CurrentUserDto user, IPrmCurrentUserSettingsRepository userSettingsRepo, ObjectContext objectContext, Guid patientId, Guid visitId, Guid filterId,
            List<Guid> restrictedVisitUids, IEnumerable<Guid> dstConfigIds, Guid userId)
        {
            // An explicit filter wins over the saved one. When the user has no saved filter, the
            // setting's default Guid.Empty comes back and CurrentList falls back to active,
            // non-deleted rows.
            if (filterId == Guid.Empty)
            {
                filterId = userSettingsRepo.GetSetting(SettingType.FND, FilterSettingName, Guid.Empty);
            }
            // restrictedVisitUids is handed to the utility here; the changing calls pass null
            // instead.
            var utility = CreateUtility(objectContext, patientId, visitId, restrictedVisitUids, user);
            return CommandResult.Success(new ActiveProblemDto
            {
                FilterId = filterId,
                Items = CurrentList(utility, objectContext, filterId).Select(Map).ToList()
            });
        }

        /// <summary>
        /// The list as GetContent gives it; the cleanup banner is offered (when the options ask for it) until the
        /// user has checked the categorized list.
        /// </summary>
        public CommandResult<ActiveProblemImoIplDto> GetImoIplContent(AppService.Core.Models.Users.CurrentUser user, IPrmCurrentUserSettingsRepository userSettingsRepo, ObjectContext objectContext, Guid patientId, Guid visitId,
            List<Guid> restrictedVisitUids, GetProblemImoIplOptionsDto optionsDto)
        {
            // A null options object is replaced by a default one, so the property reads below
            // cannot throw.
            optionsDto = optionsDto ?? new GetProblemImoIplOptionsDto();
            // GetContent always returns success, so its Result is read directly. The user's name
            // and id are copied into the CurrentUserDto shape that GetContent takes.
            var content = GetContent(new CurrentUserDto { Login = user.Username, UserUid = user.UserId }, userSettingsRepo, objectContext, patientId, visitId,
                optionsDto.FilterId, restrictedVisitUids, optionsDto.DstConfigIds, user.UserId).Result;
            // Defaults to false for a user who never set the flag, so the banner can show for
            // them.
            bool categorizedChecked = userSettingsRepo.GetSetting(SettingType.FND, ImoIplCategorizedCheckedSettingName, false);
            // Example: the options ask for the banner, the flag is false and there are 3 items, so
            // the banner is shown. With 0 items, or once the flag is true, it is not shown.
            return CommandResult.Success(new ActiveProblemImoIplDto
            {
                FilterId = content.FilterId,
                Items = content.Items,
                IsImoIplCategorizedChecked = categorizedChecked,
                ShowCleanupBanner = optionsDto.ConfigShowCleanupBanner && !categorizedChecked && content.Items.Count > 0
            });
        }

        /// <summary>
        /// Each entry with a code replaces its problem by that diagnosis; one without a code resolves it.
        /// </summary>
        public CommandResult<bool> ImoIplCleanup(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, IEnumerable<ActiveProblemImoIplCleanupDto> cleanupList)
        {
            // One utility serves every entry of the list, and all of them work in the same
            // context.
            var utility = CreateUtility(objectContext, patientId, visitId, null, user);
            // A null list is treated as empty: nothing changes, the context is still saved and the
            // call succeeds.
            foreach (ActiveProblemImoIplCleanupDto cleanup in cleanupList ?? Enumerable.Empty<ActiveProblemImoIplCleanupDto>())
            {
                PatientProblemDiagnosisHistory ppdh = FindProblem(objectContext, patientId, cleanup.Id);
                // An id that is missing or belongs to another patient stops the loop. The return
                // comes before SaveChanges, so this call saves none of the entries.
                if (ppdh == null)
                {
                    return CommandResult.Failure<bool>($"The problem {cleanup.Id} is not on the patient's list.");
                }
                // Only both codes empty counts as no code. Either code alone is enough for a
                // replacement.
                if (string.IsNullOrEmpty(cleanup.Code10) && string.IsNullOrEmpty(cleanup.Code9))
                {
                    Resolve(utility, ppdh);
                }
                else
                {
                    // The entry's LexicalCode becomes LexicalCodeNull. Replace adds the new row
                    // and retires the old one.
                    Replace(utility, ppdh, new DxDto { Code9 = cleanup.Code9, Code10 = cleanup.Code10, CodeDescription = cleanup.Description, LexicalCodeNull = cleanup.LexicalCode });
                }
            }
            objectContext.SaveChanges();
            return CommandResult.Success(true);
        }

        public CommandResult<bool> SetUserSettingImoIplCategorizedChecked(ObjectContext objectContext, IPrmCurrentUserSettingsRepository userSettingsRepo, bool isImoIplCategorizedChecked)
        {
            // Writes the flag into the repository and saves the repository at once.
            userSettingsRepo.SetSetting(SettingType.FND, ImoIplCategorizedCheckedSettingName, isImoIplCategorizedChecked, true);
            userSettingsRepo.Save();
            return CommandResult.Success(true);
        }

        /// <summary>
        /// A row added and changed only in this visit is taken back; any other is marked deleted with the reason.
        /// </summary>
        public CommandResult<ActiveProblemItemDto> DeleteActiveProblem(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, ActiveProblemDeleteItemDto deleteProblem)
        {
            // Looked up before the utility is built, so an id of another patient fails without
            // building one.
            PatientProblemDiagnosisHistory ppdh = FindProblem(objectContext, patientId, deleteProblem.Id);
            if (ppdh == null)
            {
                return CommandResult.Failure<ActiveProblemItemDto>($"The problem {deleteProblem.Id} is not on the patient's list.");
            }
            var utility = CreateUtility(objectContext, patientId, visitId, null, user);
            // Mapped before any change, so on the rollback path the answer describes the row as it
            // was before removal.
            var deleted = Map(ppdh);
            // The utility decides which path applies. Only the other path yields a row that is
            // mapped again.
            if (utility.CanModifyHistory(ppdh))
            {
                utility.DeleteRollbackMostRecentHistoryItem(ppdh);
            }
            else
            {
                // The row that MarkAsDeleted returns is what the answer describes, not the row
                // passed in.
                deleted = Map(utility.MarkAsDeleted(ppdh, deleteProblem.Reason));
            }
            objectContext.SaveChanges();
            return CommandResult.Success(deleted);
        }

        public CommandResult<ActiveProblemItemDto> ResolvedActiveProblem(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, ActiveProblemItemDto activeProblem)
        {
            PatientProblemDiagnosisHistory ppdh = FindProblem(objectContext, patientId, activeProblem.Id);
            if (ppdh == null)
            {
                return CommandResult.Failure<ActiveProblemItemDto>($"The problem {activeProblem.Id} is not on the patient's list.");
            }
            // Resolve picks the target status from the problem's own status.
            var resolved = Resolve(CreateUtility(objectContext, patientId, visitId, null, user), ppdh);
            objectContext.SaveChanges();
            return CommandResult.Success(Map(resolved));
        }

        /// <summary>
        /// Takes the item's notes and status.
        /// </summary>
        public CommandResult<ActiveProblemItemDto> EditActiveProblem(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, ActiveProblemItemDto activeProblem)
        {
            PatientProblemDiagnosisHistory ppdh = FindProblem(objectContext, patientId, activeProblem.Id);
            if (ppdh == null)
            {
                return CommandResult.Failure<ActiveProblemItemDto>($"The problem {activeProblem.Id} is not on the patient's list.");
            }
            var utility = CreateUtility(objectContext, patientId, visitId, null, user);
            // UpdateNotes returns the row to keep working on. The status check below compares
            // against that returned row, not the one found.
            ppdh = utility.UpdateNotes(ppdh, activeProblem.Notes);
            // A null StatusId, or the status already set, leaves the status alone, so an edit of
            // the notes only does not touch the status.
            if (activeProblem.StatusId.HasValue && activeProblem.StatusId.Value != ppdh.ProblemStatusUid)
            {
                ppdh = utility.UpdateProblemStatus(ppdh, activeProblem.StatusId.Value);
            }
            objectContext.SaveChanges();
            return CommandResult.Success(Map(ppdh));
        }

        /// <summary>
        /// Puts the diagnoses on the visit and into the patient's history (as the note does); answers the ones added.
        /// </summary>
        public async Task<CommandResult<SaveDiagnosesResultDto>> AddDxs(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, IList<DxDto> dxs, bool save = true)
        {
            Visit visit = objectContext.GetObject<Visit>(visitId);
            // GetObject gives null for an unknown visit, and a visit of another patient is refused
            // with the same message.
            if (visit == null || visit.PatientUid != patientId)
            {
                return CommandResult.Failure<SaveDiagnosesResultDto>("visitId or patientId is invalid");
            }
            // A null list is passed on as an empty one.
            var added = await _nbos.AddDxs(dxs ?? new List<DxDto>(), user, null, objectContext, visit);
            // With save set to false, a caller can add more changes to the same context and save
            // them together.
            if (save)
            {
                objectContext.SaveChanges();
            }
            // The answer is built from the VisitDx of each added entry, so it reflects what was
            // stored on the visit rather than the request.
            return CommandResult.Success(new SaveDiagnosesResultDto { dxs = added.Select(a => ToDx(a.VisitDx)).ToList() });
        }

        /// <summary>
        /// Adds each disease (ListDisease) as a problem of the patient; answers the new history rows.
        /// </summary>
        public CommandResult<IEnumerable<Guid>> AddProblems(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, IEnumerable<Guid> problems)
        {
            // The utility is built once before the loop, and each new row is added through it.
            var utility = CreateUtility(objectContext, patientId, visitId, null, user);
            var added = new List<Guid>();
            foreach (Guid diseaseUid in problems ?? Enumerable.Empty<Guid>())
            {
                // An unknown disease id stops the call before SaveChanges, so this call saves none
                // of the ids.
                if (new ListDiseaseFactory(objectContext).FindObject(diseaseUid) == null)
                {
                    return CommandResult.Failure<IEnumerable<Guid>>($"The problem {diseaseUid} does not exist.");
                }
                // The answer lists the new rows' ids in the order the disease ids came.
                added.Add(utility.AddProblemDiagnosis(diseaseUid).PatientProblemDiagnosisHistoryUid);
            }
            objectContext.SaveChanges();
            return CommandResult.Success<IEnumerable<Guid>>(added);
        }

        /// <summary>
        /// Adds each term's primary diagnosis to the patient's history only (not to the visit).
        /// </summary>
        public CommandResult<SaveDiagnosesResultDto> AddDiagnosisToHistory(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, IList<ImoTermDto> imoTermDtos)
        {
            var utility = CreateUtility(objectContext, patientId, visitId, null, user);
            var dxs = new List<DxDto>();
            // Null terms and terms without a primary diagnosis are skipped without failing.
            foreach (ImoTermDto term in (imoTermDtos ?? new List<ImoTermDto>()).Where(t => t?.PrimaryDiagnosis != null))
            {
                // A lexical code that is not a whole number, such as "abc", becomes null; "12345"
                // becomes 12345.
                var dx = new DxDto
                {
                    Code9 = term.PrimaryDiagnosis.Icd9Code,
                    Code10 = term.PrimaryDiagnosis.Icd10Code,
                    CodeDescription = term.PrimaryDiagnosis.Description,
                    LexicalCodeNull = long.TryParse(term.LexicalCode, out long lexicalCode) ? lexicalCode : (long?)null
                };
                // Only the history is changed here. Nothing is added to the visit's diagnoses,
                // unlike in AddDxs.
                PatientProblemDiagnosisHistory ppdh = utility.AddProblemDiagnosis(dx.Code9, dx.Code10, dx.CodeDescription);
                // The lexical code is set on the returned row after it is created, since
                // AddProblemDiagnosis takes only the codes and the description.
                ppdh.LexicalCodeNull = dx.LexicalCodeNull;
                // The answer echoes the built codes, one per kept term, not values read back from
                // the rows.
                dxs.Add(dx);
            }
            objectContext.SaveChanges();
            return CommandResult.Success(new SaveDiagnosesResultDto { dxs = dxs });
        }

        /// <summary>
        /// The new diagnosis continues the problem's history group (its onset carried over); the old row stops
        /// being the current one.
        /// </summary>
        public CommandResult<SaveDiagnosesResultDto> ReplaceDiagnosis(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, ActiveProblemItemToReplaceDto itemToReplace)
        {
            PatientProblemDiagnosisHistory ppdh = FindProblem(objectContext, patientId, itemToReplace.Id);
            // A missing replacement diagnosis fails with the same message as a missing problem.
            if (ppdh == null || itemToReplace.Diagnosis == null)
            {
                return CommandResult.Failure<SaveDiagnosesResultDto>($"The problem {itemToReplace.Id} is not on the patient's list.");
            }
            Replace(CreateUtility(objectContext, patientId, visitId, null, user), ppdh, itemToReplace.Diagnosis);
            objectContext.SaveChanges();
            // The answer echoes the requested diagnosis.
            return CommandResult.Success(new SaveDiagnosesResultDto { dxs = new List<DxDto> { itemToReplace.Diagnosis } });
        }

        /// <summary>
        /// The history rows of one problem group, newest first.
        /// </summary>
        public CommandResult<ActiveProblemDto> GetProblemDiagnosisHistoryDetail(CurrentUserDto user, IPrmCurrentUserSettingsRepository userSettingsRepo, ObjectContext objectContext, List<Guid> restrictedVisitUids, Guid patientId, Guid visitId, Guid groupingId)
        {
            var utility = CreateUtility(objectContext, patientId, visitId, restrictedVisitUids, user);
            // The group's rows are read as of the visit's date, the same date the list uses.
            return CommandResult.Success(new ActiveProblemDto
            {
                Items = utility.GetGroupHistoryList(groupingId, AsOfDate(objectContext, visitId)).Select(Map).ToList()
            });
        }

        public CommandResult<Guid> GetUserSettingFNDProblemDiagnosisFilterId(ObjectContext objectContext, IPrmCurrentUserSettingsRepository userSettingsRepo)
        {
            // Returns Guid.Empty when the user has no saved filter.
            return CommandResult.Success(userSettingsRepo.GetSetting(SettingType.FND, FilterSettingName, Guid.Empty));
        }

        /// <summary>
        /// The current list (options' filter), each with the plan written for its ICD-10 code at the patient's last
        /// earlier visit (empty when none).
        /// </summary>
        public Tuple<List<ProblemDiagnosisListItem>> GetPPDHList(ProblemDiagnosisUtility problemDiagnosisUtility, ObjectContext objectContext,
            Guid patientId, Guid visitId, List<Guid> restrictedVisitUids, GetProblemImoIplOptionsDto optionsDto)
        {
            // Without a visit, every diagnosis of the patient on another visit qualifies below.
            // With a visit, only diagnoses of visits dated before it qualify.
            Visit visit = visitId == Guid.Empty ? null : objectContext.GetObject<Visit>(visitId);
            var items = new List<ProblemDiagnosisListItem>();
            // A null options object or no filter id gives the default list of active, non-deleted
            // rows. The utility comes from the caller here, not from CreateUtility.
            foreach (PatientProblemDiagnosisHistory ppdh in CurrentList(problemDiagnosisUtility, objectContext, optionsDto?.FilterId ?? Guid.Empty))
            {
                // Rows without an ICD-10 code get no previous plan. The query takes non-deleted
                // diagnoses with the same code on other visits; the patient and date checks run in
                // memory, and the newest visit date wins. Example: earlier visits on day 1 and day
                // 5 carry the code and the current visit is on day 9, so day 5's plan is used.
                VisitDiagnosis previous = string.IsNullOrEmpty(ppdh.Code10) ? null
                    : new VisitDiagnosisFactory(objectContext).Find("Code10 = {0} AND IsDelete = {1} AND VisitUid != {2}", ppdh.Code10, false, visitId)
                        .Where(d => d.Visit != null && d.Visit.PatientUid == patientId && (visit == null || d.Visit.VisitDate < visit.VisitDate))
                        .OrderByDescending(d => d.Visit.VisitDate.DateTime)
                        .FirstOrDefault();
                // Each item carries only the code and the previous plan text, which is null when
                // no earlier diagnosis matched.
                items.Add(new ProblemDiagnosisListItem
                {
                    Code10 = ppdh.Code10,
                    PreviousDxPlan = new ProblemDiagnosisListItem.DxPlan { Text = previous?.DxPlanHTML }
                });
            }
            // Wraps the list in a one-element tuple.
            return Tuple.Create(items);
        }

        private static ProblemDiagnosisUtility CreateUtility(ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> restrictedVisitUids, CurrentUserDto user)
        {
            // The date from AsOfDate is handed to the utility along with the ids, the user and the
            // restriction.
            return new ProblemDiagnosisUtility(patientId, visitId, AsOfDate(objectContext, visitId), objectContext, restrictedVisitUids, user);
        }

        /// <summary>
        /// The visit's date; without a visit, none (the current rows).
        /// </summary>
        private static NeoDate AsOfDate(ObjectContext objectContext, Guid visitId)
        {
            Visit visit = visitId == Guid.Empty ? null : objectContext.GetObject<Visit>(visitId);
            // A visit id that is not found also gives NeoDate.Null, the same as no visit.
            return visit?.VisitDate ?? NeoDate.Null;
        }

        /// <summary>
        /// The saved filter's criteria; without one, the active problems and diagnoses that are not deleted.
        /// </summary>
        private static IEnumerable<PatientProblemDiagnosisHistory> CurrentList(ProblemDiagnosisUtility utility, ObjectContext objectContext, Guid filterId)
        {
            // A saved filter's criteria are loaded from the context by id. Otherwise a default
            // criteria object is built.
            var criteria = filterId != Guid.Empty
                ? new PatientMedicalHxFilterCriteria(filterId, objectContext)
                : new PatientMedicalHxFilterCriteria { ShowOnlyActive = true, DoNotShowDeleted = true };
            // The list is taken as of the utility's VisitDate.
            return utility.GetCurrentListWithFilter(criteria, utility.VisitDate);
        }

        private static PatientProblemDiagnosisHistory FindProblem(ObjectContext objectContext, Guid patientId, Guid id)
        {
            var ppdh = new PatientProblemDiagnosisHistoryFactory(objectContext).FindObject(id);
            // A row of another patient is answered as not found, so callers cannot tell it apart
            // from a missing id.
            return ppdh != null && ppdh.PatientUid == patientId ? ppdh : null;
        }

        /// <summary>
        /// The status the problem's status resolves to (Resolved when it names none).
        /// </summary>
        private static PatientProblemDiagnosisHistory Resolve(ProblemDiagnosisUtility utility, PatientProblemDiagnosisHistory ppdh)
        {
            // A status with its own resolved status maps to that status. No status, or a
            // ResolvedProblemStatusUid of Guid.Empty, falls back to
            // SystemGuid.ProblemStatus_Resolved.
            Guid resolved = ppdh.ProblemStatus != null && ppdh.ProblemStatus.ResolvedProblemStatusUid != Guid.Empty
                ? ppdh.ProblemStatus.ResolvedProblemStatusUid
                : SystemGuid.ProblemStatus_Resolved;
            return utility.UpdateProblemStatus(ppdh, resolved);
        }

        private static PatientProblemDiagnosisHistory Replace(ProblemDiagnosisUtility utility, PatientProblemDiagnosisHistory ppdh, DxDto dx)
        {
            // The new row is created first. It then takes the old row's grouping id and its onset
            // and last diagnosis dates, so it stands in the same group as the old row.
            PatientProblemDiagnosisHistory replacement = utility.AddProblemDiagnosis(dx.Code9, dx.Code10, dx.CodeDescription);
            replacement.LexicalCodeNull = dx.LexicalCodeNull;
            replacement.GroupingUid = ppdh.GroupingUid;
            replacement.OnsetDate = ppdh.OnsetDate;
            replacement.LastDiagnosisDate = ppdh.LastDiagnosisDate;
            // The old row is kept but is no longer flagged as the current history row. It is not
            // deleted.
            ppdh.IsCurrentHistoryRow = false;
            return replacement;
        }

        private static DxDto ToDx(VisitDiagnosis visitDiagnosis)
        {
            // Copies the stored visit diagnosis, its notes included, into the answer shape.
            return new DxDto
            {
                Code9 = visitDiagnosis.Code9,
                Code10 = visitDiagnosis.Code10,
                CodeDescription = visitDiagnosis.CodeDescription,
                LexicalCodeNull = visitDiagnosis.LexicalCodeNull,
                Notes = visitDiagnosis.Notes
            };
        }

        private static ActiveProblemItemDto Map(PatientProblemDiagnosisHistory ppdh)
        {
            // Guid.Empty for the visit, disease or status becomes null in the answer, so callers
            // see no link rather than an empty id.
            return new ActiveProblemItemDto
            {
                Id = ppdh.PatientProblemDiagnosisHistoryUid,
                GroupingId = ppdh.GroupingUid,
                VisitId = ppdh.VisitUid == Guid.Empty ? (Guid?)null : ppdh.VisitUid,
                DiseaseId = ppdh.DiseaseUid == Guid.Empty ? (Guid?)null : ppdh.DiseaseUid,
                IsProblem = ppdh.IsPatientProblem,
                Name = ppdh.Name,
                Code9 = ppdh.Code9,
                Code10 = ppdh.Code10,
                LexicalCode = ppdh.LexicalCodeNull,
                StatusId = ppdh.ProblemStatusUid == Guid.Empty ? (Guid?)null : ppdh.ProblemStatusUid,
                Status = ppdh.ProblemStatus?.Name,
                IsActive = ppdh.IsActive,
                IsDeleted = ppdh.IsDelete,
                LifeLong = ppdh.LifeLong,
                OnsetDate = ppdh.OnsetDate,
                ResolvedDate = ppdh.ResolvedDate,
                LastDiagnosisDate = ppdh.LastDiagnosisDate,
                ActiveDate = ppdh.ActiveDate,
                Notes = ppdh.Notes,
                HccCommunityFactors = ppdh.HccCommunityFactorsNull,
                HccModelCat = ppdh.HccModelCatNull
            };
        }
    }
}
