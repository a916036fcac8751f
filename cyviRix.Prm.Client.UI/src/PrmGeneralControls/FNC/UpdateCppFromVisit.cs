/*
 * Copies what was recorded on a visit into the ListCpp templates that match its diagnoses, on a
 * background thread. SaveDxCppAsync reloads the visit into a cloned object context, copies the
 * note id lists into fields and starts a worker thread that runs SaveDxCpp. For each coded
 * diagnosis, SaveDxCpp fetches or creates a ListCpp and stores it in the cpp field, then calls the
 * Save helpers, which read that field and the visit and add any child rows not already present.
 * All changes are saved together at the end, and savingDsp reports whether a save is under way.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.FrameworkBO.FNC;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class UpdateCppFromVisit
    {
        /// <summary>
        /// The visit as reloaded into the cloned context; the worker thread reads it, and its
        /// context is disposed when the save ends.
        /// </summary>
        protected Visit visit;
        /// <summary>
        /// The ListCpp for the diagnosis being processed; SaveDxCpp replaces it on each pass, and
        /// every Save helper attaches new rows to it through its CppUid.
        /// </summary>
        protected ListCpp cpp;
        protected Guid clinicCenterUid;
        protected Guid providerUid;
        protected List<Guid> userNotesUids;
        /// <summary>
        /// Both note lists are private copies made before the thread starts, so later changes to
        /// the caller's lists have no effect on the save.
        /// </summary>
        protected List<Guid> visitNotesUids;
        /// <summary>
        /// Volatile because the worker thread writes it while other threads read it through
        /// SavingDsp.
        /// </summary>
        protected volatile bool savingDsp;

        public UpdateCppFromVisit()
        {
        }
        /// <summary>
        /// Prepares the shared fields and starts the worker; the caller returns at once and can
        /// poll SavingDsp to learn when the save is done.
        /// </summary>
        public void SaveDxCppAsync(Visit visit, Guid clinicCenterUid, List<Guid> userNotesUids, List<Guid> visitNotesUids)
        {
            try
            {
                // The worker uses a clone of the caller's context instead of the visit's own
                // context, and that clone is disposed when the worker finishes.
                ObjectContext context = (ObjectContext)visit.Context.Clone();
                context.MarkAllAsLoaded = true;

                // Loads the same visit, by its uid, into the cloned context so that every later
                // read of visit goes through the clone.
                this.visit = (Visit)context.GetObjectFromTable("Visit", visit.VisitUid, null, ObjectContext.LoadRules.Preferred);
                this.clinicCenterUid = clinicCenterUid;
                // A null list is stored as an empty list, so the loops in SavePlan never see null.
                this.userNotesUids = new List<Guid>();
                if (userNotesUids != null)
                {
                    foreach (Guid userNoteUid in userNotesUids)
                    {
                        this.userNotesUids.Add(userNoteUid);
                    }
                }
                
                this.visitNotesUids = new List<Guid>();
                if (visitNotesUids != null)
                {
                    foreach (Guid visitNoteUid in visitNotesUids)
                    {
                        this.visitNotesUids.Add(visitNoteUid);
                    }
                }

                // The thread runs in a single-threaded apartment at the lowest priority, which
                // keeps it below the UI thread.
                Thread thread = new Thread(SaveDxCpp);
                thread.SetApartmentState(ApartmentState.STA);
                thread.Priority = ThreadPriority.Lowest;
                thread.Name = "SaveDxCpp";
                // The flag is set before Start, so a caller that checks SavingDsp right after this
                // call already sees true.
                savingDsp = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                // When setup fails, no thread was started, so the flag is cleared here and the
                // error is only traced.
                savingDsp = false;
                PrmTracing tracer = new PrmTracing("HandledExceptions");
                tracer.TraceError(ex, "An exception occurred while saving DxCpp");
            }
        }
        protected void SaveDxCpp()
        {
            try
            {
                savingDsp = true;

                // The signed-in provider takes precedence, and the visit's provider is the
                // fallback; SaveProvider skips its work when both are empty.
                providerUid = PrmApplication.RuntimeContext.CurrentProviderGuid;
                if (providerUid == Guid.Empty)
                {
                    providerUid = visit.ProviderUid;
                }

                // The templates are fetched, created and saved in a new default context, apart
                // from the clone that holds the visit.
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // With exactly one diagnosis, the helpers get null and copy all the visit's
                    // medications and procedures plus its plan. With two or more, each template
                    // gets only the items linked to its own diagnosis and no plan.
                    bool saveSOProcedures = (visit.VisitDiagnosisVisit.Count == 1);

                    foreach (VisitDiagnosis visitDiagnosis in visit.VisitDiagnosisVisit)
                    {
                        if (!String.IsNullOrEmpty(visitDiagnosis.Code))
                        {
                            // Looks up the template for this diagnosis code and provider; null
                            // means none exists yet.
                            cpp = context.FetchObjectGraph<ListCpp>("LoadCppFromDx", "@diagnosisCode", visitDiagnosis.Code, "@providerUid", providerUid);
                            if (cpp == null)
                            {
                                cpp = new ListCppFactory(context).CreateObject();
                                // A new template is named after the diagnosis with a leading
                                // asterisk and typed as user-defined.
                                cpp.Name = "*" + visitDiagnosis.Name;
                                cpp.Type = (short)CppType.UserDefined;
                            }
                            else if (cpp.Inactive)
                            {
                                // An existing template that is inactive is left untouched, and
                                // none of its children are added.
                                continue;
                            }

                            SaveClinicCenter();
                            SaveProvider();
                            SaveDiagnosis(visitDiagnosis);
                            SavlanleRiation(saveSOProcedures ? null : visitDiagnosis);
                            SaveSP(saveSOProcedures ? null : visitDiagnosis);
                            SaveSO(saveSOProcedures ? null : visitDiagnosis);
                         
                            if (saveSOProcedures && visit.VisitPlanVisit != null)
                            {
                                SavePlan();
                            }
                        }
                    }

                    // A single save covers every template and child row created in the loop; an
                    // exception here or earlier is shown to the user and nothing is saved.
                    NeoUtil.SaveChangesRetry(context);

                }
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
            finally
            {
                // Disposes the visit's context, the clone made in SaveDxCppAsync, and clears the
                // flag on every exit path, including after an error.
                if (visit != null)
                {
                    visit.Context.Dispose();
                }
                savingDsp = false;
            }
        }
        /// <summary>
        /// Links the template to the clinic center once; an existing link is left as it is, and an
        /// empty clinic center uid adds nothing.
        /// </summary>
        protected void SaveClinicCenter()
        {
            if (clinicCenterUid == Guid.Empty) return;

            ClinicCenterCpp cpp = this.cpp.ClinicCenterCppCpp.FindFirst("ClinicCenterUid={0}", clinicCenterUid);
            if (cpp == null)
            {
                cpp = new ClinicCenterCppFactory(this.cpp.Context).CreateObject();
                cpp.CppUid = this.cpp.CppUid;
                cpp.ClinicCenterUid = clinicCenterUid;
            }
        }
        /// <summary>
        /// Adds a provider link, named from the provider's person, if one is missing. It then adds
        /// a specialty link for the provider's specialty, whether the provider link was found or
        /// created.
        /// </summary>
        protected void SaveProvider()
        {
            if (providerUid == Guid.Empty) return;

            ProviderCpp cpp = this.cpp.ProviderCppCpp.FindFirst("ProviderUid={0}", providerUid);
            if (cpp == null)
            {
                cpp = new ProviderCppFactory(this.cpp.Context).CreateObject();
                cpp.CppUid = this.cpp.CppUid;
                cpp.ProviderUid = providerUid;
                cpp.Name = cpp.Provider.Person.InternalName;
            }

            Guid specialtyUid = cpp.Provider.SpecialtyUid;
            if (specialtyUid == Guid.Empty) return;

            SpecialtyCpp specialtyCpp = this.cpp.SpecialtyCppCpp.FindFirst("SpecialtyUid={0}", specialtyUid);
            if (specialtyCpp == null)
            {
                specialtyCpp = new SpecialtyCppFactory(this.cpp.Context).CreateObject();
                specialtyCpp.CppUid = this.cpp.CppUid;
                specialtyCpp.SpecialtyUid = specialtyUid;
            }
        }
        protected void SaveDiagnosis(VisitDiagnosis visitDiagnosis)
        {
            // A row matches on Code10 when its Code10 is set and on Code9 when its Code10 is null.
            // For example, a stored row with no Code10 but the same Code9 as the visit diagnosis
            // counts as a match, and no row is added.
            CppDiagnosis cpp = this.cpp.CppDiagnosisCpp.FindFirst("((Code10 != {0} AND Code10 = {1}) OR (Code10 = {2} AND Code9 = {3}))", null, visitDiagnosis.Code10, null, visitDiagnosis.Code9);
            if (cpp == null)
            {
                cpp = new CppDiagnosisFactory(this.cpp.Context).CreateObject();
                cpp.CppUid = this.cpp.CppUid;
                // A new diagnosis row takes its codes from the visit diagnosis through MapTo and
                // its name from the diagnosis.
                cpp.MapTo(visitDiagnosis);
                cpp.Name = visitDiagnosis.Name;
            }
        }
        /// <summary>
        /// Copies visit medications into CppMedication rows. A null diagnosis means every
        /// medication; otherwise only medications whose SIG has a non-deleted diagnosis link with
        /// the same codes, matched by the rule used in SaveDiagnosis.
        /// </summary>
        void SavlanleRiation(VisitDiagnosis visitDiagnosis)
        {
            foreach (RelVisitMedication relVisitMedication in visit.RelVisitMedicationVisit)
            {
                if (visitDiagnosis != null && relVisitMedication.MedicationSIG.RelMedicationDiagnosisMedicationSIG.Find(
                    "((Code10 != {0} AND Code10 = {1}) OR (Code10 = {2} AND Code9 = {3})) AND IsDelete = {4}", 
                    null, visitDiagnosis.Code10, null, visitDiagnosis.Code9, false).Count == 0)
                {
                    continue;
                }

                CppMedication cpp = null;
                SIGDetail firstSIGDetail = null;
                // Only medications with at least one SIG detail can be matched or added; the first
                // detail supplies the dosage, frequency, quantity and duration used in the lookup.
                if (relVisitMedication.MedicationSIG.SIGDetailMedicationSIG.Count > 0)
                {
                    firstSIGDetail = relVisitMedication.MedicationSIG.SIGDetailMedicationSIG[0];
                    // An existing row counts as the same medication only if every listed SIG and
                    // first-detail field is equal; a database null on the visit side is passed as
                    // null to the filter.
                    cpp = this.cpp.CppMedicationCpp.FindFirst(
                        "FDB_HIC_SEQN = {0} AND MedicationSIG.FDB_GCN_SEQNO = {1} AND MedicationSIG.FDB_HIC_SEQN = {2} " +
                        "AND MedicationSIG.Strength = {3} AND MedicationSIG.StrengthUnits = {4} AND MedicationSIG.SIGDetailMedicationSIG.DosageQuantity = {5} " +
                        "AND MedicationSIG.SIGDetailMedicationSIG.DosageUnit = {6} AND MedicationSIG.Route = {7} AND MedicationSIG.SIGDetailMedicationSIG.Frequency = {8} AND MedicationSIG.SIGDetailMedicationSIG.Quantity = {9} AND MedicationSIG.SIGDetailMedicationSIG.Duration = {10} " +
                        "AND MedicationSIG.RefillQuantity = {11}",
                        relVisitMedication.MedicationSIG.FDB_HIC_SEQNNull.HasValue ? (int?)relVisitMedication.MedicationSIG.FDB_HIC_SEQN : null,
                        relVisitMedication.MedicationSIG.FDB_GCN_SEQNONull.HasValue ? (int?)relVisitMedication.MedicationSIG.FDB_GCN_SEQNO : null,
                        relVisitMedication.MedicationSIG.FDB_HIC_SEQNNull.HasValue ? (int?)relVisitMedication.MedicationSIG.FDB_HIC_SEQN : null,
                        relVisitMedication.MedicationSIG.IsDBNullValue("Strength") ? null : relVisitMedication.MedicationSIG.Strength,
                        relVisitMedication.MedicationSIG.IsDBNullValue("StrengthUnits") ? null : relVisitMedication.MedicationSIG.StrengthUnits,
                        firstSIGDetail.IsDBNullValue("DosageQuantity") ? null : firstSIGDetail.DosageQuantity,
                        firstSIGDetail.IsDBNullValue("DosageUnit") ? null : firstSIGDetail.DosageUnit,
                        relVisitMedication.MedicationSIG.IsDBNullValue("Route") ? null : relVisitMedication.MedicationSIG.Route,
                        firstSIGDetail.IsDBNullValue("Frequency") ? null : firstSIGDetail.Frequency,
                        firstSIGDetail.IsDBNullValue("Quantity") ? null : firstSIGDetail.Quantity,
                        firstSIGDetail.DurationNull.HasValue ? (short?)firstSIGDetail.Duration : null,
                        relVisitMedication.MedicationSIG.RefillQuantityNull.HasValue ? (short?)relVisitMedication.MedicationSIG.RefillQuantity : null);
                }
                if (cpp == null && firstSIGDetail != null)
                {
                    cpp = new CppMedicationFactory(this.cpp.Context).CreateObject();
                    cpp.CppUid = this.cpp.CppUid;
                    cpp.FDB_HIC_SEQN = firstSIGDetail.MedicationSIG.FDB_HIC_SEQN;
                }
                // A medication with no SIG details leaves cpp null and is skipped.
                if (cpp == null)
                {
                    continue;
                }

                // A matched row that has no SIG gets a new one, linked through MedicationSIGUid.
                MedicationSIG cppMedicationSIG = cpp.MedicationSIG;
                if (cppMedicationSIG == null)
                {
                    cppMedicationSIG = new MedicationSIGFactory(this.cpp.Context).CreateObject();
                    cpp.MedicationSIGUid = cppMedicationSIG.MedicationSIGUid;
                }

                DrugCommon drugCommon = new DrugCommon();

                // The visit's SIG is cloned into the template's SIG, so a matched row is also
                // overwritten with the current visit values.
                PrmApplication.ApplicationContext.DependencyService.GetInstance<cyviRix.FrameworkBO.Interfaces.IFncService>().ClonlanleRiationSIGObject(relVisitMedication.MedicationSIG, cppMedicationSIG, false, false);

                // The generated instruction text becomes both the row name and the SIG's full
                // text; the template SIG's medication dates are then cleared.
                cpp.Name = cppMedicationSIG.FullTextSIG = AppService.DomainLayer.Patients.MedicationHelper.GetMedicationInstruction(cppMedicationSIG, "", false, 500, false);
                drugCommon.ClearMedicationDate(cppMedicationSIG);
            }
        }
        /// <summary>
        /// Adds standing procedure rows for performed procedures, limited to those linked to the
        /// given diagnosis unless it is null.
        /// </summary>
        protected void SaveSP(VisitDiagnosis visitDiagnosis)
        {
            foreach (VisitProcedure visitProcedure in visit.VisitProcedureVisit)
            {
                if (visitProcedure.IsPerformed)
                {
                    if (visitDiagnosis == null || visitProcedure.VisitProcedureDiagnosisVisitProcedure.Find("VisitDiagnosisUid={0}", visitDiagnosis.VisitDiagnosisUid).Count != 0)
                    {
                        // Procedures with a PQRI measure are skipped, as are procedures whose
                        // Procedure is flagged IsEM; one with an empty ProcedureUid is kept and
                        // matched on the empty uid.
                        if (visitProcedure.PQRIMeasureUid == Guid.Empty)
                        {
                            if (visitProcedure.ProcedureUid == Guid.Empty || !visitProcedure.Procedure.IsEM)
                            {
                                CppSP cppSP = cpp.CppSPCpp.FindFirst("ProcedureUid={0}", visitProcedure.ProcedureUid);
                                if (cppSP == null)
                                {
                                    cppSP = new CppSPFactory(this.cpp.Context).CreateObject();
                                    cppSP.CppUid = this.cpp.CppUid;
                                    cppSP.ProcedureUid = visitProcedure.ProcedureUid;
                                    cppSP.Name = visitProcedure.Name;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same as SaveSP, but for procedures not yet performed, and without the PQRI and IsEM
        /// exclusions.
        /// </summary>
        protected void SaveSO(VisitDiagnosis visitDiagnosis)
        {
            foreach (VisitProcedure visitProcedure in visit.VisitProcedureVisit)
            {
                if (!visitProcedure.IsPerformed)
                {
                    if (visitDiagnosis == null || visitProcedure.VisitProcedureDiagnosisVisitProcedure.Find("VisitDiagnosisUid={0}", visitDiagnosis.VisitDiagnosisUid).Count != 0)
                    {
                        CppSO cppSO = cpp.CppSOCpp.FindFirst("ProcedureUid={0}", visitProcedure.ProcedureUid);
                        if (cppSO == null)
                        {
                            cppSO = new CppSOFactory(this.cpp.Context).CreateObject();
                            cppSO.CppUid = this.cpp.CppUid;
                            cppSO.ProcedureUid = visitProcedure.ProcedureUid;
                            cppSO.Name = visitProcedure.Name;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the visit plan into the template; it runs only for a visit with exactly one
        /// diagnosis.
        /// </summary>
        void SavePlan()
        {
            VisitPlan visitPlan = visit.VisitPlanVisit;
            if (visitPlan == null) return;

            // Each scalar is copied only when the visit plan has a value, so blank plan fields
            // never clear values already on the template.
            if (visitPlan.ReturnNumNull != null)
            {
                cpp.ReturnNum = visitPlan.ReturnNum;
            }
            if (visitPlan.ReturnUnitIDNull != null)
            {
                cpp.ReturnUnitID = visitPlan.ReturnUnitID;
            }

            if (visitPlan.ExcerciseStyleIDNull != null)
            {
                cpp.ExcerciseStyleID = visitPlan.ExcerciseStyleID;
            }
            if (!String.IsNullOrEmpty(visitPlan.BririrenText))
            {
                cpp.BririrenText = visitPlan.BririrenText;
            }
            if (!String.IsNullOrEmpty(visitPlan.SymptomText))
            {
                cpp.SymptomText = visitPlan.SymptomText;
            }

            // Diets and exercises are added by uid only when missing, so running this again on the
            // same template does not create duplicates.
            foreach (VisitDiet visitDiet in visitPlan.VisitDietVisit)
            {
                CppDiet cppDiet = cpp.CppDietCpp.FindFirst("DietUid={0}", visitDiet.DietUid);
                if (cppDiet == null)
                {
                    cppDiet = new CppDietFactory(this.cpp.Context).CreateObject();
                    cppDiet.CppUid = this.cpp.CppUid;
                    cppDiet.DietUid = visitDiet.DietUid;
                    cppDiet.Name = visitDiet.Name;
                }
            }

            foreach (VisitExercise visitExercise in visitPlan.VisitExerciseVisit)
            {
                CppExercise cppExercise = cpp.CppExerciseCpp.FindFirst("ExerciseUid={0}", visitExercise.ExerciseUid);
                if (cppExercise == null)
                {
                    cppExercise = new CppExerciseFactory(this.cpp.Context).CreateObject();
                    cppExercise.CppUid = this.cpp.CppUid;
                    cppExercise.ExerciseUid = visitExercise.ExerciseUid;
                    cppExercise.Name = visitExercise.Name;
                }
            }

            // User notes and visit notes are both looked up by UserNotesUid and differ only in
            // RecordTypeID. A uid that appears in both lists gets a single row, typed as a user
            // note, because the user-note loop runs first.
            foreach (Guid userNoteUid in userNotesUids)
            {
                CppPatientInstruction cppPatientInstruction = cpp.CppPatientInstructionCpp.FindFirst("UserNotesUid={0}", userNoteUid);
                if (cppPatientInstruction == null)
                {
                    cppPatientInstruction = new CppPatientInstructionFactory(this.cpp.Context).CreateObject();
                    cppPatientInstruction.UserNotesUid = userNoteUid;
                    cppPatientInstruction.CppUid = this.cpp.CppUid;
                    cppPatientInstruction.RecordTypeID = (Int16)ListDataLibrary.CppPatientInstructionTypeEnum.UserNote;
                }
            }
            foreach (Guid visitNoteUid in visitNotesUids)
            {
                CppPatientInstruction cppPatientInstruction = cpp.CppPatientInstructionCpp.FindFirst("UserNotesUid={0}", visitNoteUid);
                if (cppPatientInstruction == null)
                {
                    cppPatientInstruction = new CppPatientInstructionFactory(this.cpp.Context).CreateObject();
                    cppPatientInstruction.UserNotesUid = visitNoteUid;
                    cppPatientInstruction.CppUid = this.cpp.CppUid;
                    cppPatientInstruction.RecordTypeID = (Int16)ListDataLibrary.CppPatientInstructionTypeEnum.VisitNote;
                }
            }
        }

        /// <summary>
        /// Exposes the volatile flag; its setter lets a caller change the flag directly, without
        /// starting or stopping a save.
        /// </summary>
        public bool SavingDsp 
        {
            get { return savingDsp; }
            set { savingDsp = value; }
        }
    }
}
