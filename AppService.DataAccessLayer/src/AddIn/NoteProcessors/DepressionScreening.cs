/*
 * Scores PHQ9 assessments from their XML answers, pairs the latest reading on or before the visit
 * date with an earlier reading taken 11 to 13 months before it, and maps that pair to a CPT code
 * through configured score ranges. Diagnoses on the visit whose code matches any configured CPT
 * code are returned as removal entries alongside the CPT code. The public GetOutputEntries stores
 * the visit's diagnoses and both scores in fields, and the private GetOutputEntries and its
 * helpers read those fields, so they must run after it in the same call.
 */
using AppService.Core.Models.AddIn;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Repositories;
using AppService.Core.Models.AddIn.ListenerItem;
using System.Xml;
using cyviRix.Framework.Interfaces;
using AppService.WebApi.Core.Interfaces;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    public class DepressionScreening : IAddInNoteProcessor
    {
        /// <summary>
        /// Configured items, each pairing a CPT code with inclusive ranges for the first and second
        /// score; also used to decide which visit diagnoses to remove.
        /// </summary>
        private IDBContextProvider _contextProvider;
        private List<DepressionScreeningListener> _listeners;
        private DepressionScreeningProcessorConfiguration _config;
        /// <summary>
        /// A deferred query over the request, set by the public GetOutputEntries and evaluated
        /// later in GetDiagnosesToDelete.
        /// </summary>
        private IEnumerable<NoteProcessorValue> inputDiagnoses;

        private int? firstPHQ9;
        private int? secondPHQ9;

        /// <summary>
        /// True while either score is unset; the public GetOutputEntries returns null in that case.
        /// </summary>
        private bool hasMissingValues => !firstPHQ9.HasValue || !secondPHQ9.HasValue;
        private string missingValues
        {
            // Lists each unset score, e.g. only the second unset gives "Depression Screening
            // missing: SecondPHQ9 ".
            get
            {
                string info = string.Empty;

                if (!firstPHQ9.HasValue) info += "FirstPHQ9 ";
                if (!secondPHQ9.HasValue) info += "SecondPHQ9 ";

                return "Depression Screening missing: " + info;
            }
        }

        public DepressionScreening(Guid addinUid, IDBContextProvider contextProvider)
        {
            _contextProvider = contextProvider;

            // The add-in record identified by addinUid holds the serialized configuration; its
            // listener items are kept for every later call.
            using (var ctx = _contextProvider.GetDefaultObjectContext("DepressionScreening"))
            {
                var addIn = ctx.GetObjectFromTable<ListAddIn>(addinUid);
                _config = AddInNoteProcessorUtility.GetConfiguration<DepressionScreeningProcessorConfiguration>(addIn.ConfigurationData);
                _listeners = _config.ListenerItems;
            }
        }

        /// <summary>
        /// Returns a single ObjValue descriptor keyed by the PHQ9 constant.
        /// </summary>
        public IEnumerable<NoteProcessorValue> Initialize()
        {
            return new NoteProcessorValue[]
            {
                new NoteProcessorValue
                {
                    Type = NoteProcessorType.ObjValue,
                    Key = SystemGuid.AddIn_PHQ9
                }
            };
        }

        /// <summary>
        /// With no configured plans every request is accepted; otherwise IsExclude false accepts
        /// only listed plans, and IsExclude true accepts every plan not listed.
        /// </summary>
        public bool IsValidProcessor(List<NoteProcessorValue> request)
        {
            var insurancePlanId = request.FirstOrDefault(e => e.Type == NoteProcessorType.InsurancePlan)?.Key ?? Guid.Empty;

            if (!_config.InsurancePlans.Any())
            {
                return true;
            }

            var normal = _config.IsExclude == false && _config.InsurancePlans.Select(p => p.Id).Contains(insurancePlanId);
            var empty = _config.IsExclude == true && !_config.InsurancePlans.Select(p => p.Id).Contains(insurancePlanId);

            return normal || empty;
        }

        /// <summary>
        /// Sums every "value" attribute on "answer" elements, e.g. answers 2, 1 and 3 give 6;
        /// answers without the attribute add nothing. Malformed XML or a non-numeric value throws.
        /// </summary>
        private int GetPHQ9Score(NoteProcessorValue assessment)
        {
            XmlDocument xmlElement = new XmlDocument();
            xmlElement.LoadXml(Convert.ToString(assessment.Value1));

            XmlNodeList xmlNodeList = xmlElement.GetElementsByTagName("answer");

            int sum = 0;

            foreach (XmlNode val in xmlNodeList)
            {
                if (val.Attributes != null && val.Attributes["value"] != null)
                {
                    sum += Convert.ToInt32(val.Attributes["value"].Value);
                }
            }

            return sum;
        }

        public IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> request)
        {
            if (!_config.EnableCpt)
            {
                return null;
            }

            // First throws InvalidOperationException if the request has no VisitDate entry.
            DateTime visitDate = request.First(r => r.Type == NoteProcessorType.VisitDate).Date;

            inputDiagnoses = request.Where(e => e.Type == NoteProcessorType.Diagnosis && e.Date == visitDate);

            // PHQ9 entries dated on or before the visit, newest first.
            var phq9Score = request
                .Where(a => a.Key == SystemGuid.AddIn_PHQ9 && a.Date <= visitDate)
                .OrderByDescending(a => a.Date);

            var lastPhq9 = phq9Score.FirstOrDefault();

            if(lastPhq9 != null)
            {
                // Keeps readings taken 11 to 13 months before the latest: one taken 12 months
                // earlier qualifies, one taken 10 months earlier does not. The latest itself fails
                // the lower bound; the newest qualifying reading becomes the first score.
                phq9Score = phq9Score.Where(a => a.Date.AddMonths(11) <= lastPhq9.Date && lastPhq9.Date <= a.Date.AddMonths(13))
                    .OrderByDescending(a => a.Date);

                var before = phq9Score.FirstOrDefault();

                if(before != null)
                {
                    this.firstPHQ9 = GetPHQ9Score(before);
                    this.secondPHQ9 = GetPHQ9Score(lastPhq9);
                }
                else
                {
                    this.firstPHQ9 = GetPHQ9Score(lastPhq9);
                    // With no earlier reading the latest becomes the first score and 999 is stored
                    // as the second, so the pair counts as complete and only a listener whose
                    // second range covers 999 can match.
                    this.secondPHQ9 = 999;
                }
            }

            if (this.hasMissingValues)
            {
               return null;
            }

            return GetOutputEntries();
        }

        private IEnumerable<NoteProcessorValue> GetOutputEntries()
        {
            // Removal entries come before the CPT entry; if neither exists, a single warning
            // carrying both scores is returned instead.
            var enumerable = new List<NoteProcessorValue>();

            var deleteList = GetDiagnosesToDelete();
            if (deleteList.Any())
            {
                enumerable.AddRange(deleteList);
            }

            if (_config.EnableCpt)
            {
                var cptEntry = GetCptEntry();
                if (cptEntry != null)
                {
                    enumerable.Add(cptEntry);
                }
            }

            if (enumerable.Any())
            {
                return enumerable;
            }

            return new NoteProcessorValue[]
            {
                new NoteProcessorValue
                {
                    Status = NoteProcessorStatus.Warning,
                    Value1 = $"Entry not found for Depression Screening: {this.firstPHQ9} first PHQ9 and {this.secondPHQ9} second PHQ9"
                }
            };
        }

        private List<NoteProcessorValue> GetDiagnosesToDelete()
        {
            var deleteList = new List<NoteProcessorValue>();
            // Each visit diagnosis is paired with each listener and kept when its Value1 equals
            // that listener's CptCode; Distinct stops a diagnosis that matches several listeners
            // from being emitted more than once.
            deleteList.AddRange(
                inputDiagnoses.SelectMany(inputDiagnosis => _listeners,
                    (inputDiagnosis, cptItem) => new { inputDiagnosis, cptItem })
                .Where(a => a.cptItem.CptCode == (string)a.inputDiagnosis.Value1)
                .Select(a => a.inputDiagnosis)
                .Distinct()
                .Select(diagnosis => new NoteProcessorValue
                {
                    Type = NoteProcessorType.Diagnosis,
                    Status = NoteProcessorStatus.RemovedFromCorrection,
                    Value1 = diagnosis.Value1,
                }));

            return deleteList;
        }

        private NoteProcessorValue GetCptEntry()
        {
            // The first listener in configured order whose inclusive ranges hold both scores wins,
            // e.g. scores 8 and 12 match first range 5–9 with second range 10–14.
            var cptItem = this._listeners.Where(cptItem => (cptItem.FirstRangeStart <= this.firstPHQ9 &&
                                                 cptItem.FirstRangeEnd >= this.firstPHQ9) &&
                                                (cptItem.SecondRangeStart <= this.secondPHQ9 &&
                                                 cptItem.SecondRangeEnd >= this.secondPHQ9))
                .FirstOrDefault();

            if (cptItem == null)
            {
                return null;
            }

            return new NoteProcessorValue
            {
                Type = NoteProcessorType.Cpt,
                Status = NoteProcessorStatus.New,
                Value1 = cptItem.CptCode
            };
        }
    }
}
