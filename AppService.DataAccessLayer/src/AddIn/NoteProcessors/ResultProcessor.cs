using AppService.Core;
using AppService.Core.Models.AddIn;
using AppService.Core.Models.AddIn.ListenerItem;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    /// <summary>
    /// Automatically adds a CPT code for a test result value.
    /// </summary>
    public abstract class ResultProcessor : Core.Repositories.IAddInNoteProcessor
    {
        /// <summary>
        /// Opened in the constructor only to read configuration; the context is disposed before any
        /// note is processed.
        /// </summary>
        IDBContextProvider _contextProvider;
        private List<ResultsListener> _listeners;
        private ResultsProcessorConfiguration _config;

        /// <summary>
        /// Evaluated once per instance, so the cutoff is one year before construction, not before
        /// each call.
        /// </summary>
        public virtual DateTime AsOfDate { get; } = DateTime.Now.AddYears(-1);
        IEnumerable<NoteProcessorValue> inputProcedures;

        /// <summary>
        /// Subclasses supply the watched values; Initialize returns this array as is, null if not
        /// overridden.
        /// </summary>
        public virtual NoteProcessorValue[] _watchlist { get; }
        public virtual string ResultType { get; }

        public ResultProcessor(Guid addinUid, IDBContextProvider contextProvider)
        {
            _contextProvider = contextProvider;
            using (var c = _contextProvider.GetDefaultObjectContext("ResultProcessor", null))
            {
                _config = AddInNoteProcessorUtility.GetConfiguration<ResultsProcessorConfiguration>(c.GetObjectFromTable<ListAddIn>(addinUid, ObjectContext.LoadRules.Preferred).ConfigurationData);
            }
        }

        public IEnumerable<NoteProcessorValue> Initialize()
        {
            return _watchlist;
        }

        /// <summary>
        /// Validate the processor to ensure the user has the insurance plan that will assign
        /// the purposeful evnt
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual bool IsValidProcessor(List<NoteProcessorValue> request)
        {
            // A request without an insurance plan entry is checked as Guid.Empty, which matches no
            // configured plan.
            var userInsurance = request.FirstOrDefault(e => e.Type == NoteProcessorType.InsurancePlan)?.Key ?? Guid.Empty;
            // With no plans configured every patient qualifies, whatever IsExclude says.
            if (!_config.InsurancePlans.Any())
            {
                return true;
            }
            // Exclude mode accepts only patients whose plan is absent from the list; include mode
            // accepts only listed plans.
            var exlude = _config.IsExclude && !_config.InsurancePlans.Select(p => p.Id).Contains(userInsurance);
            var include = !_config.IsExclude && _config.InsurancePlans.Select(p => p.Id).Contains(userInsurance);
            return exlude || include;
        }

        /// <summary>
        /// Gets the latest matching result and uses its level to determine which procedure the
        /// user should be set to.  It perform jobs of adding and deleting procedures
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> request)
        {
            // Null, not an empty list, signals that CPT assignment is disabled.
            if (!_config.EnableCpt)
            {
                return null;
            }
            _listeners = _config.ListenerItems;
            var output = new List<NoteProcessorValue>();

            // Throws if the request has no check-in date entry.
            var visitDate = request.First(r => r.Type == NoteProcessorType.CheckinDate).Date;
            inputProcedures = request.Where(e => e.Type == NoteProcessorType.Procedure && e.Date == visitDate);

            // Deletes for existing listener procedures on the visit are queued first, so a re-run
            // replaces rather than stacks the automatic code.
            var deleteProceduresList = GetToDeleteEntries();
            if (deleteProceduresList.Any())
            {
                output.AddRange(deleteProceduresList);
            }
            var loincCodes = _config.ResultLOINCList.Select(l => l.Code);
            // LOINC matching ignores case; results without a code or a value are dropped before
            // parsing.
            var results = request.Where(r => (r.Type == NoteProcessorType.LabTestResult
                    || r.Type == NoteProcessorType.LabTestResult2)
                    && !string.IsNullOrWhiteSpace(r.Value3?.ToString())
                    && loincCodes.Any(code => code.ToUpper().Equals(r.Value3.ToString().ToUpper()))
                    && !string.IsNullOrWhiteSpace(r.Value1?.ToString()))
                    .ToList();

            if (results.Count > 0) // work with single result
            {
                var latestResultDate = results.Max(r => r.Date);
                // When several results share the latest date, the first in request order wins.
                // A non-numeric value adds no procedure.
                var isNumeric = decimal.TryParse(results.First(r => r.Date == latestResultDate).Value1.ToString(), out decimal level);
                var procedureCodes = _config.ListenerItems.Select(i => i.CptCode.ToUpper());
                var previousProcedures = request.Where(r =>
                    r.Type == NoteProcessorType.Procedure
                    && procedureCodes.Contains(r.Value1.ToString().ToUpper())
                    && r.Date <= visitDate
                    ).ToList();
                // ResolveProcedure returns null when no listener matches, and then nothing is added.
                if (isNumeric)
                {
                    var procedure = ResolveProcedure(level, latestResultDate);
                    if (procedure != null)
                        output.Add(procedure);
                }
            }
            var processor = new AddInNoteProcessorBase();
            // An add and a delete of the same code cancel, so an unchanged procedure is left
            // alone.
            processor.RemoveDuplicateProcedureAddsAndDeletes(output);
            return output;
        }


        /// <summary>
        /// Compares a result to the configurations Listenr items to determine which procedure to touse
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        private NoteProcessorValue ResolveProcedure(decimal level, DateTime resultDate)
        {
            NoteProcessorValue procedure = null;
            ResultsListener matchedListener = null;
            // Only this result type honours listener effective and expiration dates; other types
            // match on range alone.
            if (ResultType == "HgA1C")
            {
                foreach (var listener in _listeners)
                {
                    // A listener is active from its effective date, either open-ended or until an
                    // expiration not yet past. The first active listener in range wins, so order
                    // matters when ranges overlap.
                    if (((listener.EffectiveDate <= DateTime.Today && listener.ExpirationDate == null)
                        || (listener.EffectiveDate <= DateTime.Today && listener.ExpirationDate >= DateTime.Today))
                        && ((listener.RangeLow == null && (level < listener.RangeHigh && listener.RangeHigh != null))
                         || (listener.RangeHigh == null && level > listener.RangeLow && listener.RangeLow != null)
                         || (level >= listener.RangeLow && listener.RangeLow != null
                         && (level <= listener.RangeHigh && listener.RangeHigh != null))))
                    {
                        matchedListener = listener;
                        break;
                    }
                }
            }
            else
            {
                // When no listener range fits, the match is left null, as in the HgA1C loop.
                matchedListener = _listeners.FirstOrDefault(c =>
                (c.RangeLow == null && (level < c.RangeHigh && c.RangeHigh != null))
                         || (c.RangeHigh == null && level > c.RangeLow && c.RangeLow != null)
                         || ((level >= c.RangeLow && c.RangeLow != null) && (level <= c.RangeHigh && c.RangeHigh != null))
                     );
            }
            if (matchedListener != null)
            {
                procedure = new NoteProcessorValue
                {
                    Type = NoteProcessorType.Procedure,
                    Status = NoteProcessorStatus.Insert,
                    Key = matchedListener.ProcedureUid,
                    Name = matchedListener.Description,
                    Value1 = matchedListener.CptCode,
                    Value2 = String.Format("Automatically added from {0} result on {1}", ResultType, resultDate)
                };
            }
            return procedure;
        }

        /// <summary>
        /// Get procedures of the visit that match a listener's CPT code and set them to delete
        /// </summary>
        /// <returns></returns>
        private List<NoteProcessorValue> GetToDeleteEntries()
        {
            var output = new List<NoteProcessorValue>();
            // Pairs each visit procedure with every listener and keeps those whose code matches
            // ignoring case; Distinct stops a procedure matched by several listeners from being
            // deleted twice.
            output.AddRange(inputProcedures.SelectMany(inputProcedure => _listeners, (inputProcedure, cptItem) => new { inputProcedure, cptItem })
                .Where(a => a.cptItem.CptCode.ToUpper() == a.inputProcedure.Value1?.ToString().ToUpper())
                .Select(a => a.inputProcedure)
                .Distinct()
                .Select(diagnosis => new NoteProcessorValue
                {
                    Type = NoteProcessorType.Procedure,
                    Status = NoteProcessorStatus.Delete,
                    Value1 = diagnosis.Value1
                }));
            return output;
        }
    }
}
