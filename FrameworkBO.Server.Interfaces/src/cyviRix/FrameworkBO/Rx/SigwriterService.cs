/*
 * Holds the sig writer's rules for a medication SIG: date and quantity arithmetic, and turning
 * frequency text into doses per day. It sets high-risk and maintenance flags by prefix-matching a
 * drug's AHFS classes against class settings, and copies one SIG onto another. It also maps in
 * both directions between a MedicationSIG (with its SIGDetail, problem and diagnosis rows) and a
 * SigwriterResultsDto. GetSigwriterResultsFromMedication reads only the first detail by display
 * order and takes the consent flag from RxDrugService. PopulatlanleRiationFromSigwriterResults
 * writes those fields back, creates missing detail, problem and diagnosis rows in the SIG's
 * context, then recomputes the overall dates. No method here saves a context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using AppService.Core.Models.CCDS;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Patients;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.FrameworkBO.WebServices.RestClients.SureScripts;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Rx
{
    /// <summary>
    /// The sig writer's rules over a medication SIG and its details: dates, quantities, frequencies, the
    /// drug class settings and the mapping between a SIG and the sig writer's results.
    /// The Surescripts specialty medication lookup is an outside service that is not available here:
    /// the specialty check reads as not enabled and a direct lookup asks it (SureScriptsRepository).
    /// </summary>
    public class SigwriterService : ISigwriterService
    {
        /// <summary>
        /// Only GetAuthorizedPrescriberList uses this service.
        /// </summary>
        private readonly IDelegateSecurityService _delegateSecurityService;
        /// <summary>
        /// It is created directly rather than passed in, and is used only for the consent flag when
        /// a SIG is read.
        /// </summary>
        private readonly IRxDrugService _rxDrugService = new RxDrugService();

        /// <summary>The delegate security decides for whom the current user may prescribe.</summary>
        public SigwriterService(IDelegateSecurityService delegateSecurityService)
        {
            _delegateSecurityService = delegateSecurityService;
        }

        /// <summary>The last day the fills cover: each of the first fill and the refills lasts the duration.</summary>
        public DateTime? CalculateSigEndDate(DateTime startDate, short refills, short duration)
        {
            // A zero or negative duration gives no end date.
            if (duration <= 0)
                return null;
            // Negative refills count as zero, and the time of day is dropped. Example: 2 refills
            // of 30 days give 30 × 3 − 1 = 89, so the last covered day is 89 days after the start
            // day.
            return startDate.Date.AddDays(duration * (Math.Max((short)0, refills) + 1) - 1);
        }

        /// <summary>Surescripts flags go with the sig writers that write a prescription.</summary>
        public bool CanSendSurescriptsFlags(string sigType)
        {
            // The name is parsed ignoring case. Null or unknown text gives false; a numeric string
            // parses too and goes through the switch below.
            if (!Enum.TryParse(sigType, true, out SigWriterType type))
                return false;
            switch (type)
            {
                // These five types return true; every other parsed type returns false.
                case SigWriterType.FullSigwriter:
                case SigWriterType.Standard:
                case SigWriterType.WriteRx:
                case SigWriterType.RxWorkflow:
                case SigWriterType.MedicationQueueEdit:
                    return true;
                default:
                    return false;
            }
        }

        public bool CheckHighRiskDrugSettings(ObjectContext objectContext, int medId)
        {
            // With no AHFS classes for the med id (for example, no dispensable row), the drug is
            // not high risk.
            var classes = GetAhfsClasses(objectContext, medId);
            if (classes.Count == 0)
                return false;
            // Every high-risk class setting is loaded and matched by prefix in memory.
            return new HighRiskDrugClassFactory(objectContext).FindAllObjects().Cast<HighRiskDrugClass>()
                .Any(c => MatchesClass(c.AHFSClassID, classes));
        }

        public bool? CheckIsSpecialty(ObjectContext objectContext, string ndc, string rxNormCode, Guid providerId, Guid? serviceSite, out bool isSpecialtyEnabled)
        {
            // The enabled check and at least one of the NDC or RxNorm code are both needed.
            // Otherwise the out flag is false and the result is null rather than false.
            isSpecialtyEnabled = CheckIsSpecialtyEnabled(objectContext)
                                 && (!string.IsNullOrEmpty(ndc) || !string.IsNullOrEmpty(rxNormCode));
            if (!isSpecialtyEnabled)
                return null;
            // This path passes no SPI.
            return CheckIsSpecialtyMedication(objectContext, ndc, rxNormCode, null);
        }

        public bool CheckIsSpecialtyEnabled(ObjectContext objectContext)
        {
            return false;
        }

        public bool? CheckIsSpecialtyMedication(ObjectContext objectContext, string ndc, string rxNormCode, string spi)
        {
            return SureScriptsRepository.CheckIsSpecialty(objectContext, ndc, rxNormCode, spi);
        }

        /// <summary>
        /// The provider's own maintenance drug classes, or the practice's (no provider) when the provider
        /// uses the practice settings or is unknown.
        /// </summary>
        public bool CheckMaintenanceDrugSettings(ObjectContext objectContext, int medId, Guid providerId)
        {
            // This is the same AHFS lookup as the high-risk check; no classes gives false.
            var classes = GetAhfsClasses(objectContext, medId);
            if (classes.Count == 0)
                return false;
            var provider = providerId == Guid.Empty ? null : objectContext.GetObjectFromTable<Provider>(providerId);
            // A provider with UsePracticeSettingsMaintenaceDrugCls false matches rows carrying its
            // own ProviderUid. Otherwise, or for an empty or unknown id, the rows whose
            // ProviderUid is database null are used, since null reads as Guid.Empty below.
            var ownerUid = provider != null && !provider.UsePracticeSettingsMaintenaceDrugCls ? providerId : Guid.Empty;
            return new MaintenanceDrugClassFactory(objectContext).FindAllObjects().Cast<MaintenanceDrugClass>()
                .Where(c => (c.IsDBNullValue("ProviderUid") ? Guid.Empty : c.ProviderUid) == ownerUid)
                .Any(c => MatchesClass(c.AHFSClassID, classes));
        }

        public void ClonlanleRiationSigObject(MedicationSIG oSource, MedicationSIG oTarget, bool cloneDx, bool cloneProblems)
        {
            // These identity and audit columns keep the target's own values; the names are
            // compared ignoring case. Any other column is copied by name.
            var skipped = new[] { "MedicationSIGUid", "VisitUid", "LastModifiedByUid", "LastModifiedDate", "CreatedBy", "CreatedDateTime" };
            foreach (DataColumn column in oSource.Row.Table.Columns)
            {
                // Columns the target's table lacks are skipped, because writing an unknown column
                // name to a DataRow would throw.
                if (skipped.Contains(column.ColumnName, StringComparer.OrdinalIgnoreCase) || !oTarget.Row.Table.Columns.Contains(column.ColumnName))
                    continue;
                oTarget.Row[column.ColumnName] = oSource.Row[column.ColumnName];
            }

            var context = oTarget.Context;
            // Each detail is cloned with the target's context and its SIG uid set to the target's,
            // so the target gains copies while the source keeps its own rows.
            foreach (SIGDetail sigDetail in oSource.SIGDetailMedicationSIG.GetReadOnlyList())
            {
                var clonedSigDetail = (SIGDetail)sigDetail.Clone(context);
                clonedSigDetail.MedicationSIGUid = oTarget.MedicationSIGUid;
            }

            if (cloneDx)
            {
                // Diagnoses are copied only when asked, and only rows not marked IsDelete.
                foreach (RelMedicationDiagnosis diagnosis in oSource.RelMedicationDiagnosisMedicationSIG.GetReadOnlyList().Cast<RelMedicationDiagnosis>().Where(d => !d.IsDelete))
                {
                    var clonedDiagnosis = (RelMedicationDiagnosis)diagnosis.Clone(context);
                    clonedDiagnosis.MedicationSIGUid = oTarget.MedicationSIGUid;
                }
            }

            if (cloneProblems)
            {
                // Problems follow the same rule: only when asked, and skipping rows marked
                // IsDelete.
                foreach (RelMedicationProblem problem in oSource.RelMedicationProblemMedicationSIG.GetReadOnlyList().Cast<RelMedicationProblem>().Where(p => !p.IsDelete))
                {
                    var clonedProblem = (RelMedicationProblem)problem.Clone(context);
                    clonedProblem.MedicationSIGUid = oTarget.MedicationSIGUid;
                }
            }
        }

        /// <summary>The active providers the current user may create prescriptions for.</summary>
        public List<Provider> GetAuthorizedPrescriberList(ObjectContext objectContext, SigWriterType rxWorkflow)
        {
            // Each provider not marked Inactive is tested one by one with the delegate security
            // service.
            return new ProviderFactory(objectContext).Find("Inactive = {0}", false).Cast<Provider>()
                .Where(p => _delegateSecurityService.CanCreatePrescriptionAsEmrProvider(p)).ToList();
        }

        /// <summary>The first active diagnosis of the medication that carries a SNOMED concept.</summary>
        public ProblemsDto GetProblemsFromMedication(MedicationSIG medicationSIG, SigWriterType sigWriterType)
        {
            // A null SIG gives null. Inactive, deleted and concept-less diagnoses are skipped, and
            // the lowest DisplayOrder among the rest wins.
            var diagnosis = medicationSIG?.RelMedicationDiagnosisMedicationSIG.GetReadOnlyList().Cast<RelMedicationDiagnosis>()
                .Where(d => !d.Inactive && !d.IsDelete && d.SnomedCTConceptIdNull.HasValue)
                .OrderBy(d => d.DisplayOrder)
                .FirstOrDefault();
            if (diagnosis == null)
                return null;
            return new ProblemsDto
            {
                SnomedConceptID = diagnosis.SnomedCTConceptId.ToString(CultureInfo.InvariantCulture),
                SnowmedTerm = diagnosis.CodeDescription
            };
        }

        public SigwriterResultsDto GetSigwriterResultsFromMedication(ConsentParameters consentParameters, SigWriterType sigType, RelVisitMedication relVisitMedication)
        {
            return GetSigwriterResultsFromMedication(consentParameters, sigType, relVisitMedication, relVisitMedication?.MedicationSIG);
        }

        public SigwriterResultsDto GetSigwriterResultsFromMedication(ConsentParameters consentParameters, SigWriterType sigType, RelVisitMedication relVisitMedication, MedicationSIG medicationSig)
        {
            // A SIG passed in wins over the one on the medication link. With neither, the result
            // holds only the link id, an empty instruction and an empty problem list.
            var sig = medicationSig ?? relVisitMedication?.MedicationSIG;
            var result = new SigwriterResultsDto
            {
                RelVisitMedicationId = relVisitMedication?.RelVisitMedicationUid,
                Instruction = new SigwriterInstructionDto(),
                Problems = new List<PatientProblemDiagnosisDto>()
            };
            if (sig == null)
                return result;

            result.AuthorCode = sig.AuthorCode;
            result.RefillQuantity = sig.RefillQuantityNull;
            result.Drug = new DrugDto
            {
                DrugId = sig.GetDrugId(),
                MedId = sig.FDB_MEDID,
                MnId = sig.FDB_MNIDNull,
                GcnSeqNo = sig.FDB_GCN_SEQNONull,
                Hicl = sig.FDB_HIC_SEQNNull,
                ClassId = sig.FDB_CLASSIDNull,
                Rmid = sig.FDB_RMIDNull ?? 0,
                Name = sig.DrugName,
                Description = sig.Name,
                Ndc = sig.NDC,
                RxNormCode = sig.RXNORMCode,
                RxNormQualifier = sig.RXNORMQualifier,
                Strength = sig.Strength,
                StrengthUnits = sig.StrengthUnits,
                RouteDescription = sig.Route,
                FederalDeaClassCode = sig.FederalDEAClassCode,
                IsHighRiskDrug = sig.IsHighRiskDrug,
                IsMaintenanceDrug = sig.IsMaintenanceDrug
            };
            // Consent is worked out from the mapped drug rather than read from the SIG; null
            // consent parameters give false.
            result.Drug.RequiresConsent = _rxDrugService.GetRequiresConsent(result.Drug, consentParameters?.ConsentMeds);

            // Only the detail with the lowest display order feeds the instruction; later details
            // are not read.
            var details = sig.SIGDetailMedicationSIG.GetSortedList("DisplayOrder", SortDirection.Ascending);
            if (details.Count > 0)
            {
                var detail = details[0];
                result.Instruction.Days = detail.DurationNull;
                result.Instruction.TotalQuantity = detail.Quantity;
                if (!string.IsNullOrEmpty(detail.Frequency))
                {
                    // The list id is found by exact name. With no match the id stays null and the
                    // name is still kept.
                    var frequency = new ListMedicationFrequencyFactory(sig.Context).Find("Name = {0}", detail.Frequency)
                        .Cast<ListMedicationFrequency>().FirstOrDefault();
                    result.Instruction.Frequency = new MedicationFrequencyDto
                    {
                        Id = frequency?.MedicationFrequencyUid,
                        Name = detail.Frequency
                    };
                    // Doses per day is parsed from the frequency text, not taken from the list
                    // row.
                    result.Instruction.Frequency.DosesPerDay = GetFrequencyTimesPerDay(result.Instruction.Frequency);
                }
            }

            // Problems are added first, then diagnoses. Both skip rows marked IsDelete, and
            // inactive rows stay with IsActive false.
            foreach (RelMedicationProblem problem in sig.RelMedicationProblemMedicationSIG.GetReadOnlyList().Cast<RelMedicationProblem>().Where(p => !p.IsDelete))
            {
                result.Problems.Add(new PatientProblemDiagnosisDto
                {
                    ItemId = problem.RelMedicationProblemUid,
                    DiseaseId = problem.DiseaseUid,
                    Name = problem.Disease?.Name,
                    IsProblem = true,
                    IsActive = !problem.Inactive
                });
            }
            foreach (RelMedicationDiagnosis diagnosis in sig.RelMedicationDiagnosisMedicationSIG.GetReadOnlyList().Cast<RelMedicationDiagnosis>().Where(d => !d.IsDelete))
            {
                result.Problems.Add(new PatientProblemDiagnosisDto
                {
                    ItemId = diagnosis.RelMedicationDiagnosisUid,
                    Icd9Code = diagnosis.Code9,
                    Icd10Code = diagnosis.Code10,
                    Description = diagnosis.CodeDescription,
                    Name = diagnosis.CodeDescription,
                    DisplayOrder = diagnosis.DisplayOrder,
                    IsActive = !diagnosis.Inactive
                });
            }
            return result;
        }

        /// <summary>Whole doses over the days supply; 0 when the days or the doses per day are unknown.</summary>
        public int GetTotalQuantity(SigwriterResultsDto sigwriterResult)
        {
            var days = sigwriterResult?.Instruction?.Days;
            var dosesPerDay = sigwriterResult?.Instruction?.Frequency?.DosesPerDay;
            if (!days.HasValue || days.Value <= 0 || !dosesPerDay.HasValue || dosesPerDay.Value <= 0)
                return 0;
            // Fractions round up. Example: 10 days at 1.5 doses per day gives 15; 5 days at 0.5
            // gives 2.5, which rounds up to 3.
            return (int)Math.Ceiling(days.Value * dosesPerDay.Value);
        }

        public decimal? GetFrequencyTimesPerDay(MedicationFrequencyDto frequency)
        {
            var name = frequency?.Name;
            if (string.IsNullOrWhiteSpace(name))
                return null;
            // The text is lowercased, dots are removed and whitespace is collapsed. It is then
            // padded with one space on each side so the word rules below can demand spaces around
            // a term. Example: 'B.I.D.' becomes ' bid '.
            name = " " + Regex.Replace(name.ToLowerInvariant().Replace(".", ""), @"\s+", " ").Trim() + " ";

            Match match;
            // Order matters: digit counts are tried before any word rule, so '3 times a day' gives
            // 3.
            if ((match = Regex.Match(name, @"(\d+) times? (a|per|each) day")).Success)
                return int.Parse(match.Groups[1].Value);
            // Example: '3 times a week' gives 3 / 7 = 0.4286.
            if ((match = Regex.Match(name, @"(\d+) times? (a|per|each) week")).Success)
                return Math.Round(int.Parse(match.Groups[1].Value) / 7m, 4);
            // For a range the first number is used: 'q4-6h' gives 24 / 4 = 6, and 'every 8 hours'
            // gives 3. Zero hours gives null instead of dividing.
            if ((match = Regex.Match(name, @"(every|q) ?(\d+)(-\d+)? ?(h|hr|hrs|hour|hours)\b")).Success)
            {
                var hours = int.Parse(match.Groups[2].Value);
                return hours > 0 ? Math.Round(24m / hours, 4) : (decimal?)null;
            }
            // Every other day counts as half a dose per day.
            if (Regex.IsMatch(name, @" (qod|every other day) "))
                return 0.5m;
            // A word count reaches these rules only when no digit form matched above; 'four times
            // daily' gives 4.
            if (Regex.IsMatch(name, @" (qid|four times) "))
                return 4;
            if (Regex.IsMatch(name, @" (tid|three times) "))
                return 3;
            if (Regex.IsMatch(name, @" (bid|twice) "))
                return 2;
            // The space padding keeps 'qh' from matching inside 'qhs', which falls through to the
            // bedtime rule and gives 1.
            if (Regex.IsMatch(name, @" (every hour|hourly|qh) "))
                return 24;
            // The weekly rule is tested before the daily one, so 'once a week' is not caught by
            // 'once'.
            if (Regex.IsMatch(name, @" (weekly|once a week|every week) "))
                return Math.Round(1 / 7m, 4);
            // Any remaining once-a-day form gives 1. Text that matches nothing gives null, which
            // GetTotalQuantity turns into a quantity of 0.
            if (Regex.IsMatch(name, @" (qd|daily|once|every day|once a day|qam|qpm|qhs|at bedtime|every morning|every evening|every night) "))
                return 1;
            return null;
        }

        /// <summary>
        /// Fills the defaults of a new medication: no refills, an empty instruction and the drug's
        /// high-risk and maintenance flags from the class settings of the visit's (or the user's) provider.
        /// </summary>
        public void InitializeNewMedication(ObjectContext objectContext, Guid userId, SigWriterType sigType, Guid patientId, Guid visitId, SigwriterResultsDto resultDto)
        {
            // These defaults fill only nulls; values already set are kept.
            resultDto.RefillQuantity = resultDto.RefillQuantity ?? 0;
            resultDto.Instruction = resultDto.Instruction ?? new SigwriterInstructionDto();
            resultDto.Problems = resultDto.Problems ?? new List<PatientProblemDiagnosisDto>();
            // Without a drug there are no class flags to set.
            if (resultDto.Drug == null)
                return;

            // The visit's provider comes first. When there is no visit or no provider on it, a
            // user who is a provider is used. Otherwise the empty id makes the maintenance check
            // use the practice rows.
            var visit = visitId == Guid.Empty ? null : objectContext.GetObjectFromTable<Visit>(visitId);
            var providerId = visit?.ProviderUid ?? Guid.Empty;
            if (providerId == Guid.Empty)
            {
                var user = objectContext.GetObjectFromTable<UserPRM>(userId);
                if (user != null && user.IsProvider(out var provider))
                    providerId = provider.PersonUid;
            }
            // Both flags are overwritten from the class settings, replacing whatever the drug
            // already carried.
            resultDto.Drug.IsHighRiskDrug = CheckHighRiskDrugSettings(objectContext, resultDto.Drug.MedId);
            resultDto.Drug.IsMaintenanceDrug = CheckMaintenanceDrugSettings(objectContext, resultDto.Drug.MedId, providerId);
        }

        /// <summary>Writes the sig writer's results onto the SIG and its first detail (created when missing).</summary>
        public void PopulatlanleRiationFromSigwriterResults(SigWriterType sigType, SigwriterResultsDto sigwriterResults, MedicationSIG medicationSig, Guid userId)
        {
            if (sigwriterResults == null)
                return;

            // AuthorCode is always copied, even when null. RefillQuantity is copied only when set,
            // cast to short.
            medicationSig.AuthorCode = sigwriterResults.AuthorCode;
            if (sigwriterResults.RefillQuantity.HasValue)
                medicationSig.RefillQuantity = (short)sigwriterResults.RefillQuantity.Value;

            var drug = sigwriterResults.Drug;
            if (drug != null)
            {
                // AssignToMedicationSIG runs first, and the lines below overwrite the fields they
                // list. DrugName keeps whatever it set and falls back to the drug name only when
                // empty.
                new DrugItem(drug).AssignToMedicationSIG(medicationSig);
                if (string.IsNullOrEmpty(medicationSig.DrugName))
                    medicationSig.DrugName = drug.Name;
                // The SIG's name takes the description, falling back to the drug name.
                medicationSig.Name = drug.Description ?? drug.Name;
                medicationSig.NDC = drug.Ndc;
                medicationSig.RXNORMCode = drug.RxNormCode;
                medicationSig.RXNORMQualifier = drug.RxNormQualifier;
                medicationSig.Strength = drug.Strength;
                medicationSig.StrengthUnits = drug.StrengthUnits;
                medicationSig.FederalDEAClassCode = drug.FederalDeaClassCode;
                medicationSig.IsHighRiskDrug = drug.IsHighRiskDrug;
                medicationSig.IsMaintenanceDrug = drug.IsMaintenanceDrug;
            }

            var instruction = sigwriterResults.Instruction;
            if (instruction != null)
            {
                // Only the first detail by display order is written, as on the read side. A SIG
                // with no detail gets a new one in its own context.
                var details = medicationSig.SIGDetailMedicationSIG.GetSortedList("DisplayOrder", SortDirection.Ascending);
                SIGDetail detail;
                if (details.Count > 0)
                {
                    detail = details[0];
                }
                else
                {
                    detail = medicationSig.Context.CreateObject<SIGDetail>();
                    detail.MedicationSIGUid = medicationSig.MedicationSIGUid;
                }
                // Days, frequency name and total quantity are copied as they stand, nulls
                // included. The detail is then stamped with the user and the local time.
                detail.DurationNull = instruction.Days;
                detail.Frequency = instruction.Frequency?.Name;
                detail.Quantity = instruction.TotalQuantity;
                detail.LastModifiedByUid = userId;
                detail.LastModifiedDate = DateTime.Now;
            }

            if (sigwriterResults.Problems != null)
            {
                var context = medicationSig.Context;
                // Existing links are gathered first, with no IsDelete filter, so anything already
                // linked is not added again. The lists grow as rows are created, so a repeat
                // within the incoming results is added only once.
                var problemIds = medicationSig.RelMedicationProblemMedicationSIG.GetReadOnlyList().Cast<RelMedicationProblem>().Select(p => p.DiseaseUid).ToList();
                var diagnosisCodes = medicationSig.RelMedicationDiagnosisMedicationSIG.GetReadOnlyList().Cast<RelMedicationDiagnosis>().Select(d => d.Code10).ToList();
                foreach (var problem in sigwriterResults.Problems)
                {
                    // Problems are matched by disease id and diagnoses by ICD-10 code. A problem
                    // with an empty disease id, or a diagnosis with no ICD-10 code, is skipped.
                    // Links missing from the results are not removed.
                    if (problem.IsProblem && problem.DiseaseId != Guid.Empty && !problemIds.Contains(problem.DiseaseId))
                    {
                        var relProblem = context.CreateObject<RelMedicationProblem>();
                        relProblem.MedicationSIGUid = medicationSig.MedicationSIGUid;
                        relProblem.DiseaseUid = problem.DiseaseId;
                        relProblem.LastModifiedByUid = userId;
                        relProblem.LastModifiedDate = DateTime.Now;
                        problemIds.Add(problem.DiseaseId);
                    }
                    else if (!problem.IsProblem && !string.IsNullOrEmpty(problem.Icd10Code) && !diagnosisCodes.Contains(problem.Icd10Code))
                    {
                        var relDiagnosis = context.CreateObject<RelMedicationDiagnosis>();
                        relDiagnosis.MedicationSIGUid = medicationSig.MedicationSIGUid;
                        relDiagnosis.Code9 = problem.Icd9Code;
                        relDiagnosis.Code10 = problem.Icd10Code;
                        // The description falls back to the name.
                        relDiagnosis.CodeDescription = problem.Description ?? problem.Name;
                        relDiagnosis.DisplayOrder = problem.DisplayOrder;
                        relDiagnosis.LastModifiedByUid = userId;
                        relDiagnosis.LastModifiedDate = DateTime.Now;
                        diagnosisCodes.Add(problem.Icd10Code);
                    }
                }
            }

            // The overall dates are recomputed last, so they follow the current details.
            SetOverallStartStopDates(medicationSig);
        }

        /// <summary>Ends the medication on the given day: the last detail stops then, and so does the SIG.</summary>
        public void SetEndDate(MedicationSIG medicationSIG, DateTime today)
        {
            // With no details only the SIG's stop date changes; the time of day is dropped.
            var details = medicationSIG.SIGDetailMedicationSIG.GetSortedList("DisplayOrder", SortDirection.Ascending);
            if (details.Count > 0)
            {
                // Only the last detail by display order is stopped; earlier details keep their
                // dates.
                details[details.Count - 1].ItemStopDate = today.Date;
            }
            medicationSIG.OverallStopDate = today.Date;
        }

        /// <summary>The SIG's overall dates from its details: the first detail's start and the last detail's stop.</summary>
        public void SetOverallStartStopDates(MedicationSIG medicationSIG)
        {
            var details = medicationSIG.SIGDetailMedicationSIG.GetSortedList("DisplayOrder", SortDirection.Ascending);
            // With no details the overall dates are left as they were.
            if (details.Count == 0)
                return;
            var first = details[0];
            var last = details[details.Count - 1];
            // Database nulls become null rather than a default date.
            medicationSIG.OverallStartDate = first.IsDBNullValue("ItemStartDate") ? (DateTime?)null : first.ItemStartDate;
            medicationSIG.OverallStopDate = last.IsDBNullValue("ItemStopDate") ? (DateTime?)null : last.ItemStopDate;
        }

        public void UpdateRefillQuantity(SigwriterResultsDto sigwriterResult, short newRefillQty)
        {
            sigwriterResult.RefillQuantity = newRefillQty;
        }

        /// <summary>The AHFS class ids of the drug (through its GCN sequence number).</summary>
        private static List<string> GetAhfsClasses(ObjectContext objectContext, int medId)
        {
            // Only the first dispensable row for the med id is used; none gives an empty list.
            var dispensable = new FDB_DispensableFactory(objectContext).FindFirst("medid = {0}", medId);
            if (dispensable == null)
                return new List<string>();
            // Each class row yields both its AHFS6 text and its AHFS8 number, formatted with no
            // decimals. Blanks and repeats are then dropped.
            return new NDD_ViewFindAHFSClass_GCNSEQNOFactory(objectContext).Find("GCN_SEQNO = {0}", dispensable.gcnseqno)
                .Cast<NDD_ViewFindAHFSClass_GCNSEQNO>()
                .SelectMany(x => new[] { x.AHFS6, x.AHFS8.ToString("0", CultureInfo.InvariantCulture) })
                .Where(x => !string.IsNullOrEmpty(x))
                .Distinct()
                .ToList();
        }

        /// <summary>A class setting covers the drug's class and every class below it.</summary>
        private static bool MatchesClass(string classId, List<string> drugClasses)
        {
            // This is an ordinal prefix test on the trimmed setting id: a setting '28' matches a
            // drug class '281208' but not '2912'. A blank setting never matches.
            return !string.IsNullOrWhiteSpace(classId) && drugClasses.Any(c => c.StartsWith(classId.Trim(), StringComparison.Ordinal));
        }
    }
}
