/*
 * Decides from a visit's tobacco history whether the patient currently smokes, and turns that into
 * diagnosis edits. The constructor loads the add-in's configuration and listener items once, and
 * IsValidProcessor filters patients by the configured insurance plans. GetOutputEntries stores the
 * answer in currentSmoker, then emits delete requests for same-day diagnoses matching any listener
 * code. These are followed by an optional create request for the listener whose CurrentSmoker flag
 * equals the answer.
 */
using AppService.Core.Models.AddIn;
using AppService.Core.Models.AddIn.ListenerItem;
using AppService.Core.Repositories;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    public class PositiveSmoking : IAddInNoteProcessor
    {
        private IDBContextProvider _contextProvider;

        /// <summary>
        /// Configured items, each pairing a CurrentSmoker flag with DiagnosisCode9, DiagnosisCode10
        /// and a Description; both GetIcdEntry and GetDiagnosesToDelete read them.
        /// </summary>
        private List<PositiveSmokingListener> _listeners;

        private PositiveSmokingProcessorConfiguration _config;

        /// <summary>
        /// we only need these diagnoses.
        /// </summary>
        private IEnumerable<NoteProcessorValue> inputDiagnoses;

        /// <summary>
        /// Null until a tobacco-history input is seen. It is true only for an exact match with one
        /// of the positive answers, so any other answer counts as false rather than missing.
        /// </summary>
        private bool? currentSmoker;

        private bool hasMissingValues => !currentSmoker.HasValue;
        private string missingValues
        {
            get
            {
                string missingValue = string.Empty;
                if (!currentSmoker.HasValue)
                {
                    missingValue += "CurrentSmoker ";
                }

                return "Positive Smoking missing: " + missingValue;
            }
        }

        public PositiveSmoking(Guid addinUid, IDBContextProvider contextProvider)
        {
            _contextProvider = contextProvider;

            using (var dataContext = _contextProvider.GetDefaultObjectContext("PositiveSmoking"))
            {
                var listConfig = dataContext.GetObjectFromTable<ListAddIn>(addinUid, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);

                _config = AddInNoteProcessorUtility.GetConfiguration<PositiveSmokingProcessorConfiguration>(listConfig.ConfigurationData);
                _listeners = _config.ListenerItems;
            }
        }

        public IEnumerable<NoteProcessorValue> Initialize()
        {
            return new[]
            {
                new NoteProcessorValue { Type = NoteProcessorType.InputDate, Key = SystemGuid.SocialHistory_TobaccoHistory }
            };
        }

        /// <summary>
        /// Check Valid ProcessingNotes. If return false then not call GetOutputEntries
        /// </summary>
        public bool IsValidProcessor(List<NoteProcessorValue> request)
        {
            var mrn = request.FirstOrDefault(e => e.Type == NoteProcessorType.PatientMRN)?.Key ?? Guid.Empty;
            // An empty plan list turns filtering off, so every request passes.
            if (!_config.InsurancePlans.Any())
            {
                return true;
            }

            // With IsExclude false the MRN key must be among the plan ids; with IsExclude true it
            // must not be. A request without a PatientMRN entry is checked as Guid.Empty.
            var flagCheckIn = _config.IsExclude == false && _config.InsurancePlans.Select(p => p.Id).Contains(mrn);
            var flagCheckOut = _config.IsExclude == true && !_config.InsurancePlans.Select(p => p.Id).Contains(mrn);

            return flagCheckIn || flagCheckOut;
        }

        private bool IsPositiveSmokingAnswer(string ans)
        {
            List<string> answers = new List<string> { "Currently smokes tobacco",
                                                      "Currently uses smokeless tobacco",
                                                      "Heavy tobacco smoker",
                                                      "Light tobacco smoker",
                                                      "Current every day smoker",
                                                      "Current some days smoker" };
            // The comparison is exact and case-sensitive, so "light tobacco smoker" or "Former
            // smoker" gives false.
            return answers.Any(a => a == ans);
        }
        
        public IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> request)
        {
            // First throws if the request has no InputVisitDate entry.
            var visitDate = request.First(r => r.Type == NoteProcessorType.InputVisitDate).Date;

            // This is a deferred query, evaluated later in GetDiagnosesToDelete, and it keeps only
            // diagnoses dated on the visit day.
            inputDiagnoses = request.Where(e => e.Type == NoteProcessorType.InputDiagnosis && e.Date == visitDate);

            foreach (var input in request)
            {
                if (input.Key == SystemGuid.SocialHistory_TobaccoHistory)
                {
                    // Convert.ToString maps a null object to an empty string, which then counts as
                    // a non-positive answer. If several tobacco entries are present, the last one
                    // decides.
                    var soc_hist = Convert.ToString(input.Value1).Trim();

                    currentSmoker = IsPositiveSmokingAnswer(soc_hist);
                }
            }

            // Null is returned instead of any entries when no tobacco-history input was present.
            if(hasMissingValues)
            {
                return null;
            }

            return GetOutputEntries();
        }

        private IEnumerable<NoteProcessorValue> GetOutputEntries()
        {
            var results = new List<NoteProcessorValue>();

            var deleteDiagnosesEntries = GetDiagnosesToDelete();
            if (deleteDiagnosesEntries.Any())
                results.AddRange(deleteDiagnosesEntries);

            if (_config.EnableIcd)
            {
                var icdEntry = GetIcdEntry();
                if (icdEntry != null)
                    results.Add(icdEntry);
            }

            // When nothing is deleted or created, a single Information entry reports the smoker
            // value instead.
            if (results.Any())
                return results;

            return new[]
            {
                new NoteProcessorValue { Status = NoteProcessorStatus.Information, Value1 = $"Entry not found for Positive Smoking: CurrentSmoker is {currentSmoker}" }
            };
        }

        private List<NoteProcessorValue> GetDiagnosesToDelete()
        {
            var results = new List<NoteProcessorValue>();

            // Pairs every same-day diagnosis with every listener and keeps those whose Value1
            // equals a listener's DiagnosisCode10. Distinct keeps a diagnosis once even when
            // several listeners share its code. Each remaining diagnosis becomes a DeleteIfExist
            // request that carries only the code.
            results.AddRange(inputDiagnoses.SelectMany(inputDiagnosis =>
                                                       _listeners,
                                                       (inputDiagnosis, icdItem) => new { inputDiagnosis, icdItem })
                                        .Where(a => a.icdItem.DiagnosisCode10 == (string)a.inputDiagnosis.Value1)
                                        .Select(a => a.inputDiagnosis).Distinct()
                                        .Select(diagnosis => new NoteProcessorValue
                                        {
                                            Type = NoteProcessorType.InputDiagnosis,
                                            Status = NoteProcessorStatus.DeleteIfExist,
                                            Value1 = diagnosis.Value1
                                        })
                             );

            return results;
        }

        private NoteProcessorValue GetIcdEntry()
        {
            // Takes the first listener whose flag equals currentSmoker. For example, the answer
            // "Heavy tobacco smoker" sets currentSmoker to true, so the first item with
            // CurrentSmoker true is used; null is returned when no item matches.
            var icdItem = _listeners.Where(icdItem =>  icdItem.CurrentSmoker == currentSmoker).FirstOrDefault();

            if (icdItem == null)
                return null;

            return new NoteProcessorValue
                                    {
                                        Type = NoteProcessorType.InputDiagnosis,
                                        Status = NoteProcessorStatus.Create,
                                        Name = icdItem.Description,
                                        Value1 = icdItem.DiagnosisCode9,
                                        Value2 = icdItem.DiagnosisCode10
                                    };
        }
    }
}
