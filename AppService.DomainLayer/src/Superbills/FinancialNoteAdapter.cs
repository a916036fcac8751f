/*
 * Presents a stored charge capture entity as an IFinancialNote from the cyviRix PRM business
 * objects. The constructor looks up the current user's provider record to get the financial
 * center. It then builds a diagnosis list keyed by display order. Next it builds a procedure list
 * from procedures matched against records fetched through ListProcedureFactory. Every procedure
 * adapter built there receives that same diagnosis dictionary, so diagnoses must load first. Note
 * fields that the entity does not hold are answered with empty values, and nested adapters expose
 * single diagnosis and procedure values as read-only note entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Users;
using AppService.DomainLayer.Superbills.Values;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace AppService.DomainLayer.Superbills
{
    public class FinancialNoteAdapter : IFinancialNote
    {
        private readonly ChargeCaptureEntity _entity;
        private readonly CurrentUser _currentUser;
        /// <summary>
        /// Created once per adapter, so FinancialNoteUid stays fixed for this instance but differs
        /// between adapters built for the same entity.
        /// </summary>
        private readonly Guid _transationId = Guid.NewGuid();

        public FinancialNoteAdapter(ChargeCaptureEntity entity, CurrentUser currentUser,
            ObjectContext objectContext)
        {
            _entity = entity;
            _currentUser = currentUser;

            // Finds the provider whose PersonUid equals the current user's id; that same id is
            // also returned as RenderingProviderUid.
            var provider = new ProviderFactory(objectContext).FindFirst("PersonUid = {0}", currentUser.UserId);
            FinancialCenterUid = provider.FinancialCenterUid;

            // Order matters: LoadProcedures passes DiagnosisList to every procedure adapter, so
            // running it first would hand them a null list.
            LoadDiagnoses();
            LoadProcedures(objectContext);
        }

        public Guid FinancialNoteUid
        {
            get { return _transationId; }
        }

        /// <summary>
        /// Evaluated on each read, so two reads can return different times; procedures without an
        /// applied date fall back to this value.
        /// </summary>
        public NeoDate ChargeDate
        {
            get { return DateTime.UtcNow; }
        }

        public Guid PatientUid
        {
            get { return _entity.Patient.Id; }
        }

        public Guid FinancialCenterUid { get; private set; }
        public Guid ServiceSiteUid
        {
            get { return _entity.ServiceSite.Id; }
        }

        public string Notes
        {
            get { return _entity.Notes; }
        }

        public Guid RenderingProviderUid
        {
            get { return _currentUser.UserId; }
        }

        public Guid TargetSuperbillStatusUid { get; set; }

        public SortedDictionary<int, IFinancialNoteDiagnosis> DiagnosisList { get; private set; }

        public SortedDictionary<int, IFinancialNoteProcedure> ProcedureList { get; private set; }

        /// <summary>
        /// Renumbers diagnoses 0..n-1 in their current display order, writing the new numbers back
        /// onto the entity's values, then keys the adapters by those numbers. Example: stored
        /// orders 5, 2, 9 become 1, 0, 2. OrderBy is stable, so ties keep their enumeration order,
        /// and repeated stored orders still become distinct keys.
        /// </summary>
        private void LoadDiagnoses()
        {
            var count = 0;
            foreach (var diagnosis in _entity.Diagnoses.OrderBy(e => e.DisplayOrder))
            {
                diagnosis.DisplayOrder = count++;
            }

            var diagnosisDictionary = _entity.Diagnoses.ToDictionary(e => e.DisplayOrder, e => (IFinancialNoteDiagnosis)new DiagnosisAdapter(e));
            
            DiagnosisList = new SortedDictionary<int, IFinancialNoteDiagnosis>(diagnosisDictionary);
        }

        /// <summary>
        /// Fetches the ListProcedure records for the entity's procedure ids, inner-joins them to
        /// the entity's procedures on procedure id, and sorts by display order. A procedure with no
        /// matching record drops out. Numbering restarts after the join, so gaps close: stored
        /// orders 3, 5 and 7 with the 5 dropped become 0 and 1.
        /// </summary>
        private void LoadProcedures(ObjectContext objectContext)
        {
            var procedureIds = _entity.Procedures.Select(e => e.ProcedureId).ToList();

            var list =
                GetProcedures(procedureIds, objectContext)
                    .ToList().Join(_entity.Procedures, e => e.ProcedureUid, e => e.ProcedureId,
                        (a, b) => Tuple.Create(a, b)).OrderBy(e => e.Item2.DisplayOrder).ToList();

            var count = 0;
            foreach (var e in list)
            {
                e.Item2.DisplayOrder = count++;
            }

            // Each adapter pairs the fetched record with the entity's procedure value and receives
            // this note's DiagnosisList instance.
            var procedureDictionary = list.ToDictionary(e => e.Item2.DisplayOrder, e =>
                (IFinancialNoteProcedure) new ProcedureAdapter(e.Item1, e.Item2, this, DiagnosisList));

            ProcedureList = new SortedDictionary<int, IFinancialNoteProcedure>(procedureDictionary);
        }

        /// <summary>
        /// Returns an empty list without querying when the ids are null or empty; otherwise it
        /// queries with an IN condition on DiagnosisUid and materializes the results.
        /// </summary>
        private IEnumerable<ListDiagnosis> GetDiagnoses(IEnumerable<Guid> dxIds, ObjectContext oc)
        {
            if (dxIds == null || !dxIds.Any())
            {
                return new List<ListDiagnosis>();
            }

            var qual = new DynamicQualifier();
            qual.AppendInCondition("DiagnosisUid", dxIds.ToArray());

            return new ListDiagnosisFactory(oc).Find(qual.Qualifer).Cast<ListDiagnosis>().ToList();
        }

        /// <summary>
        /// Follows the same pattern as GetDiagnoses, using ListProcedureFactory and an IN condition
        /// on ProcedureUid.
        /// </summary>
        private IEnumerable<ListProcedure> GetProcedures(IEnumerable<Guid> procedureIds, ObjectContext oc)
        {
            if (procedureIds == null || !procedureIds.Any())
            {
                return new List<ListProcedure>();
            }

            var qual = new DynamicQualifier();
            qual.AppendInCondition("ProcedureUid", procedureIds.ToArray());

            return new ListProcedureFactory(oc).Find(qual.Qualifer).Cast<ListProcedure>().ToList();
        }

        /// <summary>
        /// From here on, members return fixed empty values (Guid.Empty, null, a null date). The
        /// exceptions are the hospitalization dates, which come from the entity's admit and
        /// discharge dates.
        /// </summary>
        public Guid AccountUid
        {
            get { return Guid.Empty; }
        }

        public Guid AppointmentUid
        {
            get { return Guid.Empty; }
        }

        public Guid PatientCaseUid
        {
            get { return Guid.Empty; }
        }

        public Guid ClaimingProviderUid
        {
            get { return Guid.Empty; }
        }

        public Guid ReferredByProviderUid
        {
            get { return Guid.Empty; }
        }

        public bool? Emergency
        {
            get { return null; }
        }

        public bool? ABN
        {
            get { return null; }
        }

        public Guid SupervisingProviderUid
        {
            get { return Guid.Empty; }
        }

        public NeoDate ReferringDate
        {
            get { return (DateTime?) null; }
        }

        /// <summary>
        /// Builds a new empty dictionary on every read, so entries added to a returned instance are
        /// not kept.
        /// </summary>
        public SortedDictionary<int, string> PriorAuthorizationCodeList
        {
            get { return new SortedDictionary<int, string>(); }
        }

        public NeoDate HospitalizationStartDate
        {
            get { return _entity.AdmitDate; }
        }

        public NeoDate HospitalizationEndDate
        {
            get { return _entity.DischargeDate; }
        }

        public NeoDate OnsetDate
        {
            get { return (DateTime?) null; }
        }

        public NeoDate RelatedCauseDate
        {
            get { return (DateTime?) null; }
        }

        public Guid RelatedCauseUid
        {
            get { return Guid.Empty; }
        }

        public string RelatedCauseState
        {
            get { return null; }
        }

        public Guid ReferralSourceUid
        {
            get { return Guid.Empty; }
        }

        /// <summary>
        /// Read-only view of one DiagnosisValue: all three setters throw, and each adapter gets its
        /// own FinancialNoteDiagnosisUid when it is constructed.
        /// </summary>
        private class DiagnosisAdapter : IFinancialNoteDiagnosis, IDiagnosis
        {
            private readonly DiagnosisValue _diagnosisValue;
            private readonly Guid _financialNoteDiagnosisUid;

            public DiagnosisAdapter(DiagnosisValue diagnosisValue)
            {
                _diagnosisValue = diagnosisValue;
                _financialNoteDiagnosisUid = Guid.NewGuid();
            }
            /// <summary>
            /// Prefers Code10 and falls back to Code9 when Code10 is null, empty or whitespace; for
            /// example, a Code10 made only of spaces yields Code9.
            /// </summary>
            public string Code
            {
                get
                {
                    if (string.IsNullOrWhiteSpace(Code10))
                    {
                        return Code9;
                    }

                    return Code10;
                }
            }

            /// <summary>
            /// Applies the same blank test as Code, so the type always matches the returned code:
            /// ICD9 when Code10 is blank, otherwise ICD10.
            /// </summary>
            public DiagnosisCodeType CodeType
            {
                get
                {
                    if (string.IsNullOrWhiteSpace(Code10))
                    {
                        return DiagnosisCodeType.ICD9;
                    }

                    return DiagnosisCodeType.ICD10;
                }
            }

            public string Code9
            {
                get { return _diagnosisValue.Code9; }
                set { throw new Exception("Not expecting the setter to be used!"); }
            }

            public string Code10
            {
                get { return _diagnosisValue.Code10; }
                set { throw new Exception("Not expecting the setter to be used!"); }
            }

            public string CodeDescription
            {
                get { return _diagnosisValue.Description; }
                set { throw new Exception("Not expecting the setter to be used!");  }
            }

            public string FullDescription
            {
                get { return _diagnosisValue.Description; }
            }

            public Guid FinancialNoteDiagnosisUid
            {
                get { return _financialNoteDiagnosisUid; }
            }
        }

        /// <summary>
        /// Wraps a fetched ListProcedure record together with the entity's ProcedureValue; the
        /// parent note adapter supplies the fallback charge date.
        /// </summary>
        private class ProcedureAdapter : IFinancialNoteProcedure
        {
            private readonly ListProcedure _procedure;
            private readonly ProcedureValue _procedureValue;
            private readonly FinancialNoteAdapter _financialNoteAdapter;
            private readonly Guid _financialNoteProcedureUid;
            /// <summary>
            /// Starts empty; the four-argument constructor replaces it with the note's diagnosis
            /// dictionary, so adapters built that way all see the same instance.
            /// </summary>
            private SortedDictionary<int, IFinancialNoteDiagnosis> _diagnosisList = new SortedDictionary<int, IFinancialNoteDiagnosis>();

            public ProcedureAdapter(ListProcedure procedure, ProcedureValue procedureValue,
                FinancialNoteAdapter financialNoteAdapter)
            {
                _procedure = procedure;
                _procedureValue = procedureValue;
                _financialNoteAdapter = financialNoteAdapter;

                _financialNoteProcedureUid = Guid.NewGuid();
            }

            public ProcedureAdapter(ListProcedure procedure, ProcedureValue procedureValue,
                FinancialNoteAdapter financialNoteAdapter,
                SortedDictionary<int, IFinancialNoteDiagnosis> list)
            {
                _procedure = procedure;
                _procedureValue = procedureValue;
                _financialNoteAdapter = financialNoteAdapter;

                _financialNoteProcedureUid = Guid.NewGuid();
                DiagnosisList = list;
            }

            public Guid FinancialNoteProcedureUid
            {
                get { return _financialNoteProcedureUid; }
            }

            public int Units
            {
                get { return 0; }
            }

            public NeoDate ChargeDate
            {
                // Uses the procedure's applied date when one is set, otherwise the note's current
                // UTC time at the moment of reading.
                get { return _procedureValue.DateApplied ?? (DateTime)_financialNoteAdapter.ChargeDate; }
            }

            public Guid ProcedureUid
            {
                get { return _procedure.ProcedureUid; }
            }

            public string FullDescription
            {
                get { return _procedure.LongDescription; }
            }

            public SortedDictionary<int, IFinancialNoteDiagnosis> DiagnosisList
            {
                get { return _diagnosisList; }
                set { _diagnosisList = value; }
            }

            public SortedDictionary<int, IFinancialNoteProcedureModifier> ProcedureModifierList
            {
                // Returns a fresh empty dictionary on each read.
                get { return new SortedDictionary<int, IFinancialNoteProcedureModifier>(); }
            }
        }
    }
}
