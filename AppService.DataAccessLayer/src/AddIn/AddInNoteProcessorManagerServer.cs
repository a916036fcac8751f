/*
 * Runs the active note-processor add-ins for one visit on the server and writes the diagnosis and
 * procedure changes they ask for back to the visit. Process loads the add-in uids, the visit and
 * the list of input keys into fields, and that order matters: every generator reads _visit, and
 * GetResultDefault walks _itemsToListenDefault. GetResultDefault turns each key into entries, adds
 * one visit entry and one insurance entry, and passes the whole list to the repository's Process.
 * Entries that come back with a status other than UNCHANGED go to ProcessResultDefault. That
 * method drops contradicting pairs and then calls ProcessDiagnosis or ProcessProcedure, which set
 * the public change flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.AddIn;
using AppService.Core.Repositories;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.FNC;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Extensions;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.Lists;
using AppService.Core.Models.VisitProcedures;
using static cyviRix.Prm.BusinessObject.ProviderBase;

namespace AppService.DataAccessLayer.AddIn
{
    /// <summary>
    /// Gathers a visit's data into NoteProcessorValue entries, runs the active note-processor
    /// add-ins on them, then adds or removes diagnoses and procedures on the visit. State such as
    /// the visit, user and settings is held in fields between calls, so one instance serves one
    /// Process call at a time. The client's open note runs the same steps on its own visit
    /// (052 AddInNoteProcessorManager), applying the results through the note.
    /// </summary>
    public class AddInNoteProcessorManagerServer : IAddInNoteProcessorManagerServer, IDisposable
    {
        #region Members

        /// <summary>
        /// Supplies the object context that Process opens and disposes around a single run.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Used twice per run: GetInputKeys says which data to gather, and Process runs the add-ins
        /// on the gathered entries and returns them with a status.
        /// </summary>
        protected IAddInNoteProcessorRepository _addInNoteProcessor;
        private readonly INoteBusinessObjectServer _nbos;
        private readonly IVisitProcedureService _visitProcedureService;

        /// <summary>
        /// Set by Process before any generator runs; every Generate method reads the visit, its
        /// patient or its context from here.
        /// </summary>
        protected Visit _visit;
        protected CurrentUserDto _user;
        /// <summary>
        /// Keys returned by GetInputKeys; each item's Type picks the generator in GetResultDefault,
        /// and its Key is passed to that generator as the item, question, procedure or form uid.
        /// </summary>
        protected List<NoteProcessorValue> _itemsToListenDefault;
        /// <summary>
        /// Stored at the start of Process and passed on only when a visit procedure is created.
        /// </summary>
        private CurrentUserSettingsDto _currentUserSettings;

        private bool disposed;

        #endregion

        #region Constructor

        public AddInNoteProcessorManagerServer(
            IAppServerDbContext dbContextProvider,
            IAddInNoteProcessorRepository addInNoteProcessor,
            INoteBusinessObjectServer nbos,
            IVisitProcedureService visitProcedureService)
        {
            this._dbContextProvider = dbContextProvider;
            this._addInNoteProcessor = addInNoteProcessor;
            this._nbos = nbos;
            this._visitProcedureService = visitProcedureService;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Only sets the flag; the class releases nothing else here, and no other member reads the
        /// flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.disposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        #endregion

        #region Private functions

        #region Generate entry

        /// <summary>
        /// Builds one OBSERVATION entry for each stored value of the given observation item on the
        /// current visit. A value is skipped when it is null or when its order is marked deleted.
        /// </summary>
        private List<NoteProcessorValue> GenerateObservationItemEntries(ObjectContext objectContext, Guid observationItemUid)
        {
            var entries = new List<NoteProcessorValue>();

            // visitUid + observationItemUid
            var observationValues = new ObservationValueFactory(objectContext).Find($"VisitUid = {{0}} and ObservationItemUid = {{1}}", _visit.VisitUid, observationItemUid);
            foreach (var observationValue in observationValues)
            {
                if (observationValue == null) { continue; }
                if (observationValue.ObservationOrder.IsDelete) { continue; }

                // Value 1: Value from text or numeric
                var value1 = observationValue.ObservationValue ?? observationValue.MetricValue1Null?.ToString();
                var value2 = observationValue.MetricValue2Null?.ToString();
                var type = observationValue.ObservationOrder?.VisitProcedure?.Code;


                // The entry is dated with the visit date; the order's perform and result dates
                // travel separately, so a processor can compare them.
                var entry = this.GenerateEntry(NoteProcessorType.OBSERVATION, observationItemUid, value1, _visit.VisitDate, value2, type,
                    observationValue.ObservationOrder.PerformDate, observationValue.ObservationOrder.ResultDate);

                entries.Add(entry);
            }            

            return entries;
        }

        /// <summary>
        /// Always returns exactly one entry. A key other than age, age group or gender still yields
        /// an entry, with a null Value1.
        /// </summary>
        private List<NoteProcessorValue> GenerateDemographicsEntries(Guid key)
        {
            var person = _visit.Patient.Person;

            object value1 = null;

            if (key == SystemGuid.AddIn_Age) { value1 = person.AgeInYears; }
            else if (key == SystemGuid.AddIn_AgeGroup) { value1 = person.AgeGroup; }
            else if (key == SystemGuid.AddIn_Gender) { value1 = person.Gender.Name.ToLower(); }

            var entries = new List<NoteProcessorValue>();
            entries.Add(this.GenerateEntry(NoteProcessorType.DEMOGRAPHICS, key, value1, _visit.VisitDate, null, null));

            return entries;
        }

        /// <summary>
        /// One DIAGNOSIS entry per visit diagnosis, keyed by its VisitDiagnosisUid, with Code9 in
        /// Value1 and Code10 in Value2. The item key is not used, so each distinct DIAGNOSIS item
        /// in the listen list adds the same set again.
        /// </summary>
        private List<NoteProcessorValue> GenerateDiagnosisEntries()
        {
            var entries = new List<NoteProcessorValue>();

            var visitDiagnoses = _visit.VisitDiagnosisVisit.Select(vd =>
                this.GenerateEntry(
                    NoteProcessorType.DIAGNOSIS,
                    vd.VisitDiagnosisUid, vd.Code9, _visit.VisitDate, vd.Code10, null));

            entries.AddRange(visitDiagnoses);

            return entries;
        }

        /// <summary>
        /// Collects PROCEDURE entries from two places: the current visit's procedures, dated with
        /// the visit date, and the patient's visit procedures from all visits, each dated with its
        /// own visit date.
        /// </summary>
        private List<NoteProcessorValue> GenerateProcedureEntries(ObjectContext objectContext, Guid procedureUid)
        {
            var entries = new List<NoteProcessorValue>();

            // Loads visit procedures from the current visit. (Ex: For front end)
            if (procedureUid != Guid.Empty)
            {
                // With a procedure uid, only non-deleted procedures that point to that uid are
                // taken. With Guid.Empty, every procedure on the visit is taken, and their entries
                // carry an empty key.
                var visitProcedures = _visit.VisitProcedureVisit
                    .Where(vp => vp.Procedure.ProcedureUid == procedureUid && !vp.Procedure.IsDeleted)
                    .Select(vp => this.GenerateEntry(NoteProcessorType.PROCEDURE, procedureUid, vp.Code, _visit.VisitDate, null, null));

                entries.AddRange(visitProcedures);
            }
            else
            {
                var visitProcedures = _visit.VisitProcedureVisit
                     .Select(vp => this.GenerateEntry(NoteProcessorType.PROCEDURE, procedureUid, vp.Code, _visit.VisitDate, null, null));

                entries.AddRange(visitProcedures);
            }

            // Loads visit procedures from patient. (Ex: For HL7)
            var qualifierVisit = new FluentDynamicQualifier()
                .AppendCondition("Visit.PatientUid", _visit.PatientUid);

            var qualifierJoin = new FluentDynamicQualifier()
                .AppendPredicate("VisitProcedure.ProcedureUid = ListProcedure.ProcedureUid")
                .AppendCondition("ListProcedure.MasterProcedureUid", procedureUid);

            var fetch = new FetchSpecification(typeof(VisitProcedure))
            {
                Qualifier = qualifierVisit.Qualifier,
                Joins = new[] { new FetchSpecification.FetchSpecificationJoin("ListProcedure", qualifierJoin.Qualifier, false) }
            };

            var visitProceduresList = objectContext.GetObjects(fetch, false, GetObjectsRules.Default) as IEntityObjectList<VisitProcedure>;

            entries.AddRange(visitProceduresList.Select(vp => this.GenerateEntry(NoteProcessorType.PROCEDURE, procedureUid, vp.Code, vp.Visit.VisitDate, null, null)));

            return entries;
        }

        /// <summary>
        /// Builds A1C_RESULT or LDL_RESULT entries. The LOINC and CPT codes configured on every
        /// active add-in with the matching uid are gathered into comma-separated strings, and a
        /// stored procedure that returns the patient's matching results is run with them.
        /// </summary>
        private List<NoteProcessorValue> GenerateA1C_LDLResultEntries(ObjectContext objectContext, NoteProcessorType processorType)
        {
            var entries = new List<NoteProcessorValue>();

            Guid addInUid = Guid.Empty;
            var loincCodes = string.Empty;
            var cptCodes = string.Empty;

            // GetResultDefault only calls this with A1C_RESULT or LDL_RESULT. Any other type
            // leaves the uid empty.
            switch (processorType)
            {
                case NoteProcessorType.A1C_RESULT:
                    addInUid = SystemGuid.AddIn_A1CResultsNoteProcessor;
                    break;
                case NoteProcessorType.LDL_RESULT:
                    addInUid = SystemGuid.AddIn_LDLResultsNoteProcessor;
                    break;
                default:
                    break;
            }

            IEntityObjectList<ListAddIn> AddIns = new ListAddInFactory(objectContext).Find("AddInUid = {0}", addInUid);
            if (AddIns != null)
            {
                foreach (ListAddIn addIn in AddIns)
                {
                    if (addIn.Inactive) { continue; }

                    var addInConfig = AddInNoteProcessorUtility.GetConfiguration<ResultsProcessorConfiguration>(addIn.ConfigurationData);

                    // Codes are appended across all matching add-ins; for example, LOINC lists [A]
                    // and [B, C] give "A,B,C". Duplicates are kept.
                    foreach (var loinc in addInConfig.ResultLOINCList.Select(l => l.Code))
                    {
                        if (loincCodes.Length > 0) { loincCodes += ","; }
                        loincCodes += loinc;
                    }
                    foreach (var cpt in addInConfig.ListenerItems.Select(l => l.CptCode))
                    {
                        if (cptCodes.Length > 0) { cptCodes += ","; }
                        cptCodes += cpt;
                    }
                }

                // The query runs even when no add-in was active, with empty code strings. Each row
                // becomes an entry keyed by its observation item, with the result in Value1 and
                // the LOINC code in Value3.
                var results = (objectContext.GetObjects("Load_A1C_LDLResultEntries",
                    "@patientUid", this._visit.PatientUid,
                    "@visitDate", this._visit.VisitDate,
                    "@loincCodes", loincCodes,
                    "@cptCodes", cptCodes) as IEntityObjectList<ViewResultEntriesForA1C_LDL>)
                    .Select(r => this.GenerateEntry(
                        processorType,
                        r.ObservationItemUid, r.ObservationValue, _visit.VisitDate,
                        null, r.LoincCode,
                        r.PerformDate,
                        r.ResultDate));

                entries.AddRange(results);
            }

            return entries;
        }

        /// <summary>
        /// HISTORY entries come from the patient, not the visit. Only history records with no
        /// inactive date and with the given question are read, and each is dated with its history's
        /// ActiveDate.
        /// </summary>
        private List<NoteProcessorValue> GenerateHistoryEntries(ObjectContext objectContext, Guid questionUid)
        {
            var entries = new List<NoteProcessorValue>();

            // Gets PatientHistoryDetail by patient and Question.
            var histories = new PatientHistoryDetailFactory(objectContext).Find("PatientHistory.PatientUid = {0} AND PatientHistory.InactiveDate = NULL AND Question.QuestionUid = {1}", _visit.PatientUid, questionUid);

            // Add history
            var historyEntries = histories.Select(h =>
                this.GenerateEntry(NoteProcessorType.HISTORY, questionUid, h.Answer?.Name ?? h.AnswerName, h.PatientHistory.ActiveDate));

            entries.AddRange(historyEntries);


            return entries;
        }

        /// <summary>
        /// A single PATIENT entry with an empty key and the patient uid as Value1. It is dated with
        /// today rather than the visit date.
        /// </summary>
        private List<NoteProcessorValue> GeneratePatientEntries()
        {
            var entries = new List<NoteProcessorValue>();

            // Add patient uid
            entries.Add(this.GenerateEntry(NoteProcessorType.PATIENT, Guid.Empty, _visit.PatientUid, DateTime.Today));
            return entries;
        }

        /// <summary>
        /// ASSESSMENT entries span all of the patient's visits that have the given form. Each
        /// carries the raw form Data and that visit's date.
        /// </summary>
        private List<NoteProcessorValue> GenerateAssessmentEntries(ObjectContext objectContext, Guid formUid)
        {
            var entries = new List<NoteProcessorValue>();

            // Get assessments 
            var assessments = new ViewVisitAssessmentFormFactory(objectContext).Find("PatientUid = {0} AND AssessmentFormUid = {1}", _visit.PatientUid, formUid);

            // Add assessment
            var assessmentEntities = assessments.Select(a => this.GenerateEntry(NoteProcessorType.ASSESSMENT, formUid, a.Data, a.VisitDate));

            entries.AddRange(assessmentEntities);

            return entries;
        }

        /// <summary>
        /// One INSURANCE entry for the visit account's primary insurance, keyed by its plan uid,
        /// with the ANSI account-type code as Value1.
        /// </summary>
        private NoteProcessorValue GenerateInsuranceEntry()
        {
            var primaryInsurance = _visit.Patient.GetPrimaryInsurance(_visit.AccountUid);
            // The account's own ANSI code is used first, then the plan's account type.
            var type = primaryInsurance.AccountTypeANSICode ?? primaryInsurance.InsurancePlan?.AccountType?.ANSICode;

            // When the plan is set to use the carrier's account type, the carrier's code replaces
            // the earlier choice, even if the carrier code is null.
            if (primaryInsurance.InsurancePlan?.UseInsuranceCarrierAccountType ?? false)
            {
                type = primaryInsurance.InsuranceCarrier?.AccountType?.ANSICode;
            }

            var entry = this.GenerateEntry(NoteProcessorType.INSURANCE, primaryInsurance.InsurancePlanUid, type, _visit.VisitDate);

            return entry;
        }


        /// <summary>
        /// Every generator builds entries here. Missing perform or result dates become
        /// DateTime.MinValue, so the entries never hold a null for either date.
        /// </summary>
        private NoteProcessorValue GenerateEntry(NoteProcessorType type, Guid key, object value1, DateTime date, object value2 = null, object value3 = null, DateTime? performDateTime = null, DateTime? resultedDateTime = null)
        {
            var entry = new NoteProcessorValue
            {
                Key = key,
                Type = type,
                Value1 = value1,
                Value2 = value2,
                Value3 = value3,
                Date = date,
                PerformDateTime = !performDateTime.HasValue ? DateTime.MinValue : performDateTime.Value,
                ResultedDateTime = !resultedDateTime.HasValue ? DateTime.MinValue : resultedDateTime.Value
            };

            return entry;
        }

        /// <summary>
        /// Returns the uids of active add-ins linked to the note-processor add-in type. The span
        /// loads the type relation together with the add-ins. An empty list makes Process stop
        /// before the visit is loaded.
        /// </summary>
        protected List<Guid> GetValidAddIns(ObjectContext objectContext)
        {
            var addInUids = new List<Guid>();

            // gets all add ins with the type set as NOTE PROCESSOR
            var qualifier = new FluentDynamicQualifier()
                .AppendCondition("Inactive", false)
                .AppendCondition("RelAddInTypeAddIn.AddInTypeUid", SystemGuid.AddInType_NoteProcessor);

            var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListAddIn), true))
            {
                Qualifier = qualifier.Qualifier,
                Spans = new[] { nameof(ListAddIn.RelAddInTypeAddIn) }
            };

            foreach (ListAddIn addIn in objectContext.GetObjects<ListAddIn>(fetch))
            {
                addInUids.Add(addIn.AddInUid);
            }

            return addInUids;
        }

        #endregion

        #region Note Processor Result

        /// <summary>
        /// Gathers entries for each distinct listened item and returns the processed entries from
        /// the repository.
        /// </summary>
        protected List<NoteProcessorValue> GetResultDefault()
        {
            var result = new List<NoteProcessorValue>();

            // goes thru all the uinque items
            foreach (var item in this._itemsToListenDefault.Distinct())
            {
                // A failure inside one item's generator is swallowed, so only that item's entries
                // are lost and the other items still run. Types without a case here add nothing.
                try
                {
                    List<NoteProcessorValue> entries = new List<NoteProcessorValue>();

                    switch (item.Type)
                    {
                        case NoteProcessorType.OBSERVATION:
                            entries = this.GenerateObservationItemEntries(this._visit.Context, item.Key);
                            break;
                        case NoteProcessorType.DEMOGRAPHICS:
                            entries = this.GenerateDemographicsEntries(item.Key);
                            break;
                        case NoteProcessorType.DIAGNOSIS:
                            entries = this.GenerateDiagnosisEntries();
                            break;
                        case NoteProcessorType.PROCEDURE:
                            entries = this.GenerateProcedureEntries(this._visit.Context, item.Key);
                            break;
                        case NoteProcessorType.A1C_RESULT:
                            entries = this.GenerateA1C_LDLResultEntries(this._visit.Context, NoteProcessorType.A1C_RESULT);
                            break;
                        case NoteProcessorType.LDL_RESULT:
                            entries = this.GenerateA1C_LDLResultEntries(this._visit.Context, NoteProcessorType.LDL_RESULT);
                            break;
                        case NoteProcessorType.HISTORY:
                            entries = this.GenerateHistoryEntries(this._visit.Context, item.Key);
                            break;
                        case NoteProcessorType.PATIENT:
                            entries = this.GeneratePatientEntries();
                            break;
                        case NoteProcessorType.ASSESSMENT:
                            entries = this.GenerateAssessmentEntries(this._visit.Context, item.Key);
                            break;
                    }

                    result.AddRange(entries);
                }
                catch (Exception) { }
            }

            // Add Always entries
            var visitEntry = this.GenerateEntry(NoteProcessorType.VISIT_AND_APPOINTMENT, this._visit.VisitUid, this._visit.AppointmentUid, this._visit.VisitDate);
            var insuranceEntry = this.GenerateInsuranceEntry();
            result.Add(visitEntry);
            result.Add(insuranceEntry);

            if (!result.Any()) { return null; }

            // The repository returns the entries with their Status set; Process treats a null or
            // empty result as nothing to apply.
            return this._addInNoteProcessor.Process(result);
        }

        /// <summary>
        /// Cancels opposing decisions before applying them. Each entry is compared with the entries
        /// already kept that have the same type and the same three values, compared as strings.
        /// </summary>
        protected void ProcessResultDefault(IReadOnlyCollection<NoteProcessorValue> entries)
        {
            if (entries == null || entries.Count == 0) { return; }

            // remove un-needed inactive diagnosis and procedures
            var filteredEntries = new List<NoteProcessorValue>();
            foreach (var item in entries)
            {
                var skip = false;
                foreach (var filter in filteredEntries)
                {
                    if (item.Type != filter.Type) { continue; }
                    if (item.Value1?.ToString() != filter.Value1?.ToString()) { continue; }
                    if (item.Value2?.ToString() != filter.Value2?.ToString()) { continue; }
                    if (item.Value3?.ToString() != filter.Value3?.ToString()) { continue; }

                    // For an ACTIVE and INACTIVE pair, the kept entry is dropped, and the new one
                    // is kept only if it is ACTIVE. For example, ACTIVE then INACTIVE for the same
                    // code leaves neither, and INACTIVE then ACTIVE leaves the add. Two entries
                    // with the same status are both kept.
                    if (((item.Status == NoteProcessorStatus.ACTIVE
                            && filter.Status == NoteProcessorStatus.INACTIVE)
                        || (item.Status == NoteProcessorStatus.INACTIVE
                            && filter.Status == NoteProcessorStatus.ACTIVE)))
                    {
                        // The loop breaks right after Remove, so the list is not enumerated again
                        // after it changes.
                        filteredEntries.Remove(filter);

                        var inactive = item.Status == NoteProcessorStatus.INACTIVE;
                        skip = inactive;
                        break;
                    }
                }

                if (!skip) { filteredEntries.Add(item); }
            }

            // Only DIAGNOSIS and PROCEDURE entries change the visit; entries of any other type are
            // ignored.
            foreach (var item in filteredEntries)
            {
                switch (item.Type)
                {
                    case NoteProcessorType.DIAGNOSIS:
                        this.ProcessDiagnosis(item);
                        break;
                    case NoteProcessorType.PROCEDURE:
                        this.ProcessProcedure(item);
                        break;
                }
            }
        }

        /// <summary>
        /// ACTIVE adds a diagnosis with the entry's codes and Name. INACTIVE removes the visit
        /// diagnosis matching both codes. Other statuses do nothing.
        /// </summary>
        protected virtual void ProcessDiagnosis(NoteProcessorValue entry)
        {
            var code9 = entry.Value1?.ToString();
            var code10 = entry.Value2?.ToString();

            switch (entry.Status)
            {
                case NoteProcessorStatus.ACTIVE:
                    // Add DX
                    var dataDX = new DxDto
                    {
                        Code9 = code9,
                        Code10 = code10,
                        CodeDescription = entry.Name,
                    };

                    // The call blocks on the task. Its return value is discarded, so
                    // DiagnosisChanged is set after any add that does not throw.
                    _ = this._nbos.AddDx(dataDX, this._user, diagnosisAddIn: null, context: this._visit.Context, visit: this._visit).Result;
                    this.DiagnosisChanged = true;
                    break;
                case NoteProcessorStatus.INACTIVE:
                    var visitDiagnosis = _visit.FindVisitDiagnosis(code9, code10);
                    // A diagnosis is removed only if it is still live, meaning its row is not
                    // deleted or detached and it is not flagged deleted. An entry for a diagnosis
                    // that was already removed is skipped.
                    if (visitDiagnosis != null
                        && visitDiagnosis.RowState != System.Data.DataRowState.Deleted
                        && visitDiagnosis.RowState != System.Data.DataRowState.Detached
                        && !visitDiagnosis.IsDelete)
                    {
                        // Remove DX
                        _ = this._nbos.RemoveDx(visitDiagnosis, this._user, this._visit).Result;
                        this.DiagnosisChanged = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// ACTIVE creates a performed visit procedure from the list procedure with code Value1.
        /// INACTIVE deletes the first visit procedure with that code.
        /// </summary>
        protected virtual void ProcessProcedure(NoteProcessorValue entry)
        {
            // The provider's auto-link setting is used when the visit has a provider; otherwise no
            // auto-link is applied.
            AutoLinkDxCpts autoLinkDxCptFlag = AutoLinkDxCpts.NoAutoLink;
            if (_visit != null && _visit.Provider != null && _visit.Provider.AutoLinkDxCpt != AutoLinkDxCpts.NoAutoLink)
            {
                autoLinkDxCptFlag = _visit.Provider.AutoLinkDxCpt;
            }
            var typeOfVaccines = new List<Guid>(); // information or not available

            switch (entry.Status)
            {
                case NoteProcessorStatus.ACTIVE:
                    using (new ObjectContextUnloadType(this._visit.Context, new[] { typeof(ListProcedure) }))
                    {
                        // Only an active list procedure with that code and no first modifier
                        // qualifies.
                        var listProcedure = new ListProcedureFactory(this._visit.Context)
                            .FindFirst("Code = {0} AND Inactive = 0 and ProcedureModifier1Uid = {1}", entry.Value1, null);

                        // With no matching list procedure, the method returns without a change.
                        // The using block still disposes its scope.
                        if (listProcedure == null) { return; }

                        var procedureDto = new ProcedureDto
                        {
                            ProcedureId = listProcedure.ProcedureUid,
                            Code = listProcedure.Code,
                            ShortDescription = listProcedure.ShortDescription
                        };

                        var createDto = new VisitProcedureCreateDto()
                        {
                            IsPerformed = true,
                            IsAutoLinkDxCpt = autoLinkDxCptFlag,
                            IsAllowDuplicates = true,
                            TypeOfVaccines = typeOfVaccines.ToList()
                        };

                        var request = new VisitProcedureCreateRequestDto
                        {
                            Procedure = procedureDto,
                            CreateDto = createDto
                        };

                        var newProcedure = _visitProcedureService.CreateVisitProcedure(_visit.Context, _user, _currentUserSettings, _visit, request).Result;
                        // ProcedureChanged is set only when the service reports success.
                        if (newProcedure.IsSuccess) { this.ProcedureChanged = true; }
                    }
                    break;
                case NoteProcessorStatus.INACTIVE:
                    var visitProcedure = _visit.VisitProcedureVisit.FindFirst("Code = {0}", entry.Value1);
                    // Deletion uses the same live-row test as diagnosis removal. The visit's
                    // completed state is passed to the service, and the flag follows its first
                    // result value.
                    if (visitProcedure != null
                        && visitProcedure.RowState != System.Data.DataRowState.Deleted
                        && visitProcedure.RowState != System.Data.DataRowState.Detached
                        && !visitProcedure.IsDeleted)
                    {
                        var deleteRequest = new VisitProcedureDeleteRequestDto()
                        {
                            IsCompleted = this._visit.IsCompleted,
                        };

                        var result = this._visitProcedureService.DeleteVisitProcedure(this._visit.Context, this._user, this._visit, visitProcedure, deleteRequest);
                        if (result.Item1) { this.ProcedureChanged = true; }
                    }
                    break;
            }
        }

        #endregion

        #endregion

        #region IAddInManagerServer
        /// <summary>
        /// Runs one full pass for a visit: it loads the add-ins, the visit and the input keys,
        /// gathers and processes the entries, applies the changes, and saves.
        /// </summary>
        public void Process(string login, Guid userId, Guid visitId, CurrentUserSettingsDto currentUserSettings)
        {
            _currentUserSettings = currentUserSettings;
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AddInNoteProcessorManagerServer.Process"))
            {
                // get all valid add ins
                // - filtered by add in type: Note processor
                List<Guid> AddInUids = this.GetValidAddIns(objectContext);

                // With no active note processors, the method returns before the visit or user
                // fields are set, so those fields keep whatever a previous call left in them.
                if (!AddInUids.Any()) { return; }

                // initilize context
                objectContext.GetObjects("LoadAddInNoteProcessor", "@visitUid", visitId.ToString());

                this._user = new CurrentUserDto() { Login = login, UserUid = userId };
                this._visit = objectContext.GetObject<Visit>(visitId);
                this._itemsToListenDefault = this._addInNoteProcessor.GetInputKeys(AddInUids);


                var resultsDefault = this.GetResultDefault();
                // - null if visit is being translated.
                // - or errors found when any processor is executed
                if (resultsDefault == null || !resultsDefault.Any())
                {
                    return;
                }

                // UNCHANGED entries are dropped, so only adds and removals reach the pairing step.
                var resultsDefaultFiltered = resultsDefault.Where(r => r.Status != NoteProcessorStatus.UNCHANGED).ToList();

                this.ProcessResultDefault(resultsDefaultFiltered);

                // The context is saved once, after all diagnosis and procedure changes have been
                // applied. The early returns above never reach this save.
                objectContext.SaveChanges();
            }
        }

        #endregion

        #region Flags

        /// <summary>
        /// The diagnosis and procedure steps only ever set these to true, and nothing in this class
        /// resets them. Once set, they stay true across later Process calls on the same instance.
        /// </summary>
        public bool DiagnosisChanged { get; set; }
        public bool ProcedureChanged { get; set; }

        #endregion
    }
}
