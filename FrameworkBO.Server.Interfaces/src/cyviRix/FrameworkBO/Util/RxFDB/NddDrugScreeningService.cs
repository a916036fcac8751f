/*
 * Builds DrugScreeningParameters through the parameters factory and passes them, with one shared
 * result, to Screen for each proposed drug. When only an allergy or medical condition is given, it
 * goes to ScreenAgainstAddedItem instead. Screen and ScreenAgainstAddedItem fetch the provider's
 * criteria and the current medications themselves, add typed findings, raise OverallSeverityLevel
 * and append message lines to PlainText. Finish then settles the overall severity and trims the
 * text. ScreenEach writes each proposed SIG into the shared parameters' MedicationSigIds before
 * screening it, so the parameters object is changed by the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Medication;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.RxFDB
{
    using Patient = cyviRix.Prm.BusinessObject.Patient;

    /// <summary>
    /// Screens a proposed drug against the patient's current medications and drug allergies with the NDD drug
    /// knowledge base (its NDD_Load* procedures): drug to drug interactions, duplicate therapy, duplicate
    /// ingredients and allergies, as the prescribing provider's drug screening options turn them on. The
    /// current medications are the patient's active history medications, the visit's prescriptions and the other
    /// drugs of the screening, less the SIGs being screened. Without a proposed drug, the current medications are
    /// screened against the allergy or medical condition being added. A knowledge base that cannot be reached is
    /// reported in the result's Error.
    /// </summary>
    public class NddDrugScreeningService : INddDrugScreeningService
    {
        /// <summary>
        /// Created with the service; the public entry points build all of their parameters through
        /// it.
        /// </summary>
        private readonly IDrugScreeningParametersFactory _parametersFactory = new DrugScreeningParametersFactory();

        /// <summary>Each of the patient's active medications screened against the others.</summary>
        public CommandResult<NddDrugScreeningResultDto> GetNddDrugScreeningResultFromPatient(ObjectContext objectContext, Patient patient, Guid userId)
        {
            // The null check comes before the factory, because ActiveMedicationSigs reads
            // patient.PersonUid.
            if (patient == null)
                return CommandResult.Failure<NddDrugScreeningResultDto>("patient is invalid");
            // No new drug, no extra drugs and an empty SIG uid: ScreenEach supplies the proposed
            // drug and the excluded SIG for each medication.
            var parameters = _parametersFactory.CreateForNewRx(userId, null, new List<DrugItem>(), patient, null, DateTime.Now, Guid.Empty, objectContext);
            return CommandResult.Success(ScreenEach(objectContext, parameters, ActiveMedicationSigs(objectContext, patient, DateTime.Now)));
        }

        /// <summary>Each of the visit's prescriptions screened against the patient's medications and the other prescriptions.</summary>
        public CommandResult<NddDrugScreeningResultDto> GetNddDrugScreeningResultFromVisit(ObjectContext objectContext, Visit visit, Guid userId)
        {
            if (visit == null)
                return CommandResult.Failure<NddDrugScreeningResultDto>("visit is invalid");
            // A visit without a date is screened as of now.
            DateTime visitDate = visit.VisitDate.HasValue ? visit.VisitDate.DateTime : DateTime.Now;
            var parameters = _parametersFactory.CreateForNewRx(userId, null, new List<DrugItem>(), visit.Patient, visit, visitDate, Guid.Empty, objectContext);
            return CommandResult.Success(ScreenEach(objectContext, parameters, VisitSigs(visit)));
        }

        /// <summary>
        /// A null drugList becomes an empty list. A null newDrug leaves NewDrug unset, so
        /// PerformNddDrugScreening screens only if the factory's parameters carry an allergy or
        /// diagnosis item.
        /// </summary>
        public NddDrugScreeningResultDto GetNddDrugScreeningResults(ObjectContext objectContext, DrugDto newDrug, List<DrugDto> drugList,
            Patient patient, Visit visit, DateTime visitDate, Guid medicationSIGUid, Guid userId)
        {
            var parameters = _parametersFactory.CreateForNewRx(userId, newDrug == null ? null : new DrugItem(newDrug),
                (drugList ?? new List<DrugDto>()).Select(d => new DrugItem(d)).ToList(), patient, visit, visitDate, medicationSIGUid, objectContext);
            return PerformNddDrugScreening(objectContext, parameters);
        }

        /// <summary>
        /// A proposed drug takes precedence over an added allergy or condition. With neither, an
        /// empty "Success" result comes back.
        /// </summary>
        public NddDrugScreeningResultDto PerformNddDrugScreening(ObjectContext objectContext, DrugScreeningParameters parameters)
        {
            var result = NewResult(parameters.NewDrug);
            try
            {
                if (parameters.NewDrug != null)
                    Screen(objectContext, parameters, parameters.NewDrug.MEDID, parameters.NewDrug.GCNSeqNo, parameters.NewDrug.Description, result);
                else if (parameters.AllergyItem != null || parameters.DiagnosisItem != null)
                    ScreenAgainstAddedItem(objectContext, parameters, result);
            }
            catch (Exception ex)
            {
                // Findings added before the exception stay in the result, and Finish still runs on
                // it.
                result.Error = ex.Message;
                result.Status = "Error";
            }
            return Finish(result);
        }

        /// <summary>
        /// Screens every SIG in turn against the current medications. Because the excluded ids hold
        /// only that SIG, medications A and B are screened as A against B and again as B against A.
        /// </summary>
        private NddDrugScreeningResultDto ScreenEach(ObjectContext objectContext, DrugScreeningParameters parameters, List<MedicationSIG> proposed)
        {
            var result = NewResult(null);
            try
            {
                foreach (MedicationSIG sig in proposed)
                {
                    // Replacing rather than adding keeps earlier SIGs in the existing list. When
                    // the loop ends, the parameters keep the last SIG's id.
                    parameters.MedicationSigIds = new List<Guid> { sig.MedicationSIGUid };
                    Screen(objectContext, parameters, sig.FDB_MEDID, sig.FDB_GCN_SEQNO, sig.DrugName, result);
                }
            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
                result.Status = "Error";
            }
            return Finish(result);
        }

        /// <summary>
        /// A proposed drug with MEDID 0 is marked user defined. Every list starts empty, so
        /// Finish's counts and later Add calls never meet a null list.
        /// </summary>
        private static NddDrugScreeningResultDto NewResult(DrugItem proposed)
        {
            return new NddDrugScreeningResultDto
            {
                ProposedDrug = proposed == null ? null : new NddDrugScreeningResultDto.ProspectiveDrugDto { Name = proposed.Description, IsUserDefined = proposed.MEDID == 0 },
                InteractionResult = new NddDrugScreeningResultDto.InteractionScreeningDto { Findings = new List<NddDrugScreeningResultDto.InteractionFindingDto>() },
                DuplicateTherapyResult = new NddDrugScreeningResultDto.DuplicateTherapyScreeningDto { Warnings = new List<NddDrugScreeningResultDto.DuplicateTherapyWarningDto>() },
                DuplicateIngredientResult = new NddDrugScreeningResultDto.DuplicateIngredientScreeningDto { Warnings = new List<NddDrugScreeningResultDto.DuplicateIngredientWarningDto>() },
                AllergyResult = new NddDrugScreeningResultDto.AllergyScreeningDto { Warnings = new List<NddDrugScreeningResultDto.AllergyWarningDto>() },
                MedicalConditionResult = new NddDrugScreeningResultDto.MedicalConditionScreeningDto { Findings = new List<NddDrugScreeningResultDto.MedicalConditionFindingDto>() },
                PlainText = string.Empty,
                Status = "Success"
            };
        }

        /// <summary>
        /// Looks up the criteria and current medications again on each call, so ScreenEach repeats
        /// them once per SIG. Each check runs only when its option is checked, and all checks
        /// screen against the same existing-drug table.
        /// </summary>
        private void Screen(ObjectContext oc, DrugScreeningParameters parameters, int medId, int gcnSeqNo, string name, NddDrugScreeningResultDto result)
        {
            DrugScreeningCriteria criteria = GetCriteria(oc, parameters);
            var lines = new List<string>();
            using (var existing = new ExistingActivlanleRiations())
            using (var allergies = new ExistingAllergies())
            {
                // The current medications and the parameters' extra drugs both go into the table
                // the proposed drug is compared with.
                foreach (MedicationSIG sig in CurrentMedicationSigs(oc, parameters))
                    existing.InsertRow(sig.DrugName, sig.FDB_MEDID, sig.FDB_GCN_SEQNO, 0);
                foreach (DrugItem drug in parameters.Drugs)
                    existing.InsertRow(drug.Description, drug.MEDID, drug.GCNSeqNo, 0);
                foreach (var allergy in parameters.Allergies)
                    allergies.InsertRow(int.TryParse(allergy.FDBIDType, out int type) ? type : 0, allergy.FDB_HIC_SEQN, string.Empty);

                if (criteria.chkBoxDrugToDrug.Checked)
                {
                    // The drug to drug severity level comes from SeverityFilter, which falls back
                    // to 5 when no filter is checked.
                    foreach (var ddi in NDD_DrugToDrugInteraction.PerformScreening(oc, medId, gcnSeqNo, 0, name, existing.Table, (NDD_DDIMSeverityLevelFilter)SeverityFilter(criteria)))
                    {
                        SeverityRanking severity = ddi.GetSeverity();
                        result.InteractionResult.Findings.Add(new NddDrugScreeningResultDto.InteractionFindingDto
                        {
                            FirstMedicationName = ddi.MedicationName1,
                            SecondMedicationName = ddi.MedicationName2,
                            Description = ddi.InteractionDescription,
                            Effects = ddi.ClinicalEffectText1,
                            Severity = new NddDrugScreeningResultDto.FindingSeverityDto { Severity = severity.Severity, ShortDescription = severity.ShortDescription, NormalizedSeverity = (int)severity.NormalizedSeverity, Description = ddi.SeverityDescription }
                        });
                        // The overall level is the highest seen so far across all calls. For
                        // example, findings with normalized levels 2 and then 4 leave 4.
                        result.OverallSeverityLevel = Math.Max(result.OverallSeverityLevel ?? 0, (int)severity.NormalizedSeverity);
                        lines.Add(NDD_DrugToDrugInteraction.ScreeningMessage(ddi, false));
                    }
                }
                if (criteria.chkBoxDuplicateTherapy.Checked)
                {
                    foreach (var dt in NDD_DuplicateTherapy.PerformScreening(oc, medId, gcnSeqNo, 0, name, existing.Table))
                    {
                        result.DuplicateTherapyResult.Warnings.Add(new NddDrugScreeningResultDto.DuplicateTherapyWarningDto { FirstMedicationName = dt.MedicationName1, SecondMedicationName = dt.MedicationName2, ClassDescription = dt.ClassDescription });
                        lines.Add(NDD_DuplicateTherapy.ScreeningMessage(dt, false));
                    }
                }
                if (criteria.chkBoxDuplicateIngredient.Checked)
                {
                    foreach (var di in NDD_DuplicateIngredient.PerformScreening(oc, medId, gcnSeqNo, 0, name, existing.Table))
                    {
                        result.DuplicateIngredientResult.Warnings.Add(new NddDrugScreeningResultDto.DuplicateIngredientWarningDto { FirstMedicationName = di.MedicationName1, SecondMedicationName = di.MedicationName2, IngredientList = di.IngredientList, IngredientListCount = di.ListCount });
                        lines.Add(NDD_DuplicateIngredient.ScreeningMessage(di, false));
                    }
                }
                // The allergy check is skipped when the patient has no allergy rows, even when its
                // option is on.
                if (criteria.chkBoxAllergies.Checked && allergies.Table.Rows.Count > 0)
                {
                    foreach (var aa in NDD_AllergyAlert.PerformScreening(oc, criteria.chkBoxBaseIngredient.Checked, criteria.chkBoxIngredient.Checked, criteria.chkBoxAllergenClass.Checked,
                                 criteria.chkBoxCrossSensitivity.Checked, medId, gcnSeqNo, 0, name, existing.Table, allergies.Table))
                    {
                        result.AllergyResult.Warnings.Add(new NddDrugScreeningResultDto.AllergyWarningDto { MedicationName = aa.MedicationName, AllergenName = aa.AllergenName, CrossSensitivity = aa.CrossSensitivity, Ingredient = aa.Ingredient, InactiveIngredient = aa.InactiveIngredient, SpecificAllergenGroup = aa.SpecificAllergenGroup });
                        lines.Add(NDD_AllergyAlert.ScreeningMessage(aa, false));
                    }
                }
            }
            // The trailing newline lets the next call's lines start on a new line; Finish trims
            // the last one.
            if (lines.Count > 0)
                result.PlainText += string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        /// <summary>
        /// The patient's current medications screened against an allergy or a medical condition being added, as the
        /// provider's options ask (screen on adding; the new allergy only or all of the patient's). A condition is
        /// screened by the ICD codes of its disease (the history answer's, else its question's).
        /// </summary>
        private void ScreenAgainstAddedItem(ObjectContext oc, DrugScreeningParameters parameters, NddDrugScreeningResultDto result)
        {
            // The medications are fetched once here and reused for every per-medication table
            // below.
            DrugScreeningCriteria criteria = GetCriteria(oc, parameters);
            List<MedicationSIG> medications = CurrentMedicationSigs(oc, parameters);
            var lines = new List<string>();
            using (var allergies = new ExistingAllergies())
            using (var diseases = new ExistingDisease())
            {
                ListQuestion question = parameters.AllergyItem?.Question;
                // When screening on adding is on and "new allergy only" is off, all of the
                // patient's allergies are used. Otherwise only the question's own allergy is used,
                // and only if it has an FDB HIC sequence number. With screening on adding off, no
                // allergies are loaded, and the allergy check below is skipped.
                if (question != null && criteria.chkBoxScreenAddingAllergy.Checked && !criteria.radioNewAllergyOnly.Checked)
                    foreach (var allergy in parameters.Allergies)
                        allergies.InsertRow(int.TryParse(allergy.FDBIDType, out int type) ? type : 0, allergy.FDB_HIC_SEQN, string.Empty);
                else if (question != null && criteria.chkBoxScreenAddingAllergy.Checked && question.FDB_HIC_SEQNNull != null)
                    allergies.InsertRow(int.TryParse(question.FDBIDType, out int type) ? type : 0, question.FDB_HIC_SEQN, parameters.AllergyItem.QuestionName);

                // The diagnosis item is either a history detail or a history, whose first detail
                // is used; anything else gives no detail.
                PatientHistoryDetail detail = parameters.DiagnosisItem as PatientHistoryDetail
                    ?? (parameters.DiagnosisItem as PatientHistory)?.PatientHistoryDetailPatientHistory.Cast<PatientHistoryDetail>().FirstOrDefault();
                // The answer's disease wins when it is set; otherwise the question's is used. A
                // missing detail gives an empty uid, and no condition screening follows.
                Guid diseaseUid = detail == null ? Guid.Empty : detail.Answer != null && detail.Answer.DiseaseUid != Guid.Empty ? detail.Answer.DiseaseUid : detail.Question?.DiseaseUid ?? Guid.Empty;
                // Each related diagnosis row adds its ICD-10 code, or its ICD-9 code when the
                // ICD-10 code is empty.
                if (diseaseUid != Guid.Empty && criteria.chkBoxScreenAddingDx.Checked)
                    foreach (RelDiagnosisDisease code in new RelDiagnosisDiseaseFactory(oc).Find("DiseaseUid = {0}", diseaseUid))
                        diseases.InsertRow(string.IsNullOrEmpty(code.Code10) ? code.Code9 : code.Code10, code.CodeDescription);

                // Every current medication is screened in turn, with the others as its existing
                // list. A list of one medication therefore gets an empty existing table.
                foreach (MedicationSIG sig in medications)
                {
                    using (var existing = new ExistingActivlanleRiations())
                    {
                        // The comparison is by reference; CurrentMedicationSigs has already
                        // removed duplicate uids, so only the medication itself is dropped.
                        foreach (MedicationSIG other in medications.Where(m => m != sig))
                            existing.InsertRow(other.DrugName, other.FDB_MEDID, other.FDB_GCN_SEQNO, 0);
                        if (allergies.Table.Rows.Count > 0)
                        {
                            foreach (var aa in NDD_AllergyAlert.PerformScreening(oc, criteria.chkBoxBaseIngredient.Checked, criteria.chkBoxIngredient.Checked, criteria.chkBoxAllergenClass.Checked,
                                         criteria.chkBoxCrossSensitivity.Checked, sig.FDB_MEDID, sig.FDB_GCN_SEQNO, 0, sig.DrugName, existing.Table, allergies.Table))
                            {
                                result.AllergyResult.Warnings.Add(new NddDrugScreeningResultDto.AllergyWarningDto { MedicationName = aa.MedicationName, AllergenName = aa.AllergenName, CrossSensitivity = aa.CrossSensitivity, Ingredient = aa.Ingredient, InactiveIngredient = aa.InactiveIngredient, SpecificAllergenGroup = aa.SpecificAllergenGroup });
                                lines.Add(NDD_AllergyAlert.ScreeningMessage(aa, false));
                            }
                        }
                        if (diseases.Table.Rows.Count > 0)
                        {
                            // Levels run 1 (most severe) to 3; every level is kept.
                            foreach (var ddc in NDD_DrugDiseaseContraindications.PerformScreening(oc, sig.FDB_MEDID, sig.FDB_GCN_SEQNO, 0, sig.DrugName, diseases.Table, existing.Table, (NDD_DDCMSeverityLevelFilter)3))
                            {
                                SeverityRanking severity = ddc.GetSeverity();
                                result.MedicalConditionResult.Findings.Add(new NddDrugScreeningResultDto.MedicalConditionFindingDto
                                {
                                    MedicationName = ddc.MedicationName, DiseaseDescription = ddc.DiseaseDescription, FdbDescription = ddc.FDBDescription,
                                    Severity = new NddDrugScreeningResultDto.FindingSeverityDto { Severity = severity.Severity, ShortDescription = severity.ShortDescription, NormalizedSeverity = (int)severity.NormalizedSeverity, Description = ddc.SeverityDescription }
                                });
                                // Contraindication levels raise the same overall level as
                                // interactions.
                                result.OverallSeverityLevel = Math.Max(result.OverallSeverityLevel ?? 0, (int)severity.NormalizedSeverity);
                                lines.Add(NDD_DrugDiseaseContraindications.SceeningMessage(ddc, false));
                            }
                        }
                    }
                }
            }
            if (lines.Count > 0)
                result.PlainText += string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        /// <summary>A graded severity only comes with interactions: other warnings found count as low.</summary>
        private static NddDrugScreeningResultDto Finish(NddDrugScreeningResultDto result)
        {
            // Only duplicate therapy, duplicate ingredient and allergy warnings count here. For
            // example, a single duplicate therapy warning and no interactions lift level 0 to Low.
            bool warned = result.DuplicateTherapyResult.Warnings.Count + result.DuplicateIngredientResult.Warnings.Count + result.AllergyResult.Warnings.Count > 0;
            if (warned && (result.OverallSeverityLevel ?? 0) == 0)
                result.OverallSeverityLevel = (int)NormalizedSeverityLevel.Low;
            // The interaction section reports the overall level, or 0 when nothing was found.
            result.InteractionResult.OverallSeverity = new NddDrugScreeningResultDto.SeverityDto { NormalizedSeverity = result.OverallSeverityLevel ?? 0 };
            result.PlainText = result.PlainText.TrimEnd();
            return result;
        }

        /// <summary>The drug screening options of the prescribing provider (the visit's, else the run's); the defaults without.</summary>
        private static DrugScreeningCriteria GetCriteria(ObjectContext oc, DrugScreeningParameters parameters)
        {
            // No provider uid, an unknown provider or a database null column all give criteria
            // built from an empty string.
            Guid providerUid = parameters.Visit?.ProviderRxUid ?? parameters.CachedInputs?.ProviderId ?? Guid.Empty;
            Provider provider = providerUid == Guid.Empty ? null : new ProviderFactory(oc).FindObject(providerUid);
            return new DrugScreeningCriteria(provider == null || provider.IsDBNullValue("DrugScreeningCriteria") ? string.Empty : provider.DrugScreeningCriteria);
        }

        /// <summary>The drug to drug filter chosen (1 contraindicated only ... 6 all).</summary>
        private static int SeverityFilter(DrugScreeningCriteria criteria)
        {
            // The first checked filter wins. With filters 3 and 5 both checked, index 2 gives 3;
            // with none checked, 5 is used.
            var filters = new[] { criteria.d2dFilter1, criteria.d2dFilter2, criteria.d2dFilter3, criteria.d2dFilter4, criteria.d2dFilter5, criteria.d2dFilter6 };
            int index = Array.FindIndex(filters, f => f.Checked);
            return index < 0 ? 5 : index + 1;
        }

        /// <summary>
        /// The patient's active medications come first, then the visit's SIGs. The screened SIG ids
        /// are removed, and one SIG is kept per uid, the first seen. MedicationSigIds must not be
        /// null.
        /// </summary>
        private static List<MedicationSIG> CurrentMedicationSigs(ObjectContext oc, DrugScreeningParameters parameters)
        {
            var sigs = new List<MedicationSIG>();
            if (parameters.Patient != null)
                sigs.AddRange(ActiveMedicationSigs(oc, parameters.Patient, parameters.ScreeningDate));
            if (parameters.Visit != null)
                sigs.AddRange(VisitSigs(parameters.Visit));
            return sigs.Where(s => !parameters.MedicationSigIds.Contains(s.MedicationSIGUid))
                .GroupBy(s => s.MedicationSIGUid).Select(g => g.First()).ToList();
        }

        private static List<MedicationSIG> ActiveMedicationSigs(ObjectContext oc, Patient patient, DateTime date)
        {
            // Only history medications with a SIG that are active on the given date are kept.
            return new RelPatientMedicationFactory(oc).Find("PatientUid = {0}", patient.PersonUid).Cast<RelPatientMedication>()
                .Where(m => m.MedicationSIG != null && m.IsActiveDrug(date)).Select(m => m.MedicationSIG).ToList();
        }

        private static List<MedicationSIG> VisitSigs(Visit visit)
        {
            // Visit medications marked deleted or without a SIG are left out.
            return visit.RelVisitMedicationVisit.Cast<RelVisitMedication>()
                .Where(m => !m.IsDelete && m.MedicationSIG != null).Select(m => m.MedicationSIG).ToList();
        }
    }
}
