/*
 * Turns a visit's height, weight, age, age group and patient into diagnosis and procedure code
 * entries for a clinical note, chosen from the BMI ranges in the add-in's stored configuration.
 * The constructor loads that configuration once. Initialize lists the inputs the processor needs,
 * and IsValidProcessor filters requests by insurance plan. GetOutputEntries(request) fills the
 * instance fields from the request, then builds delete entries for codes this processor may have
 * added earlier. It then adds new ICD and CPT entries matched on the computed BMI.
 */
namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    using System;
    using System.Collections.Generic;
    using AppService.Core.Models.AddIn;
    using AppService.Core.Models.AddIn.ListenerItem;
    using AppService.Core.Repositories;
    using AppService.WebApi.Core.Interfaces;
    using FrameworkBO.Util.Observation;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using System.Linq;

    /// <summary>
    /// BMI Processor
    /// </summary>
    public class BodyMassIndex : AddInNoteProcessorBase, IAddInNoteProcessor
    {
        /// <summary>
        /// Used for the constructor's configuration lookup and for a fresh context on each
        /// GetOutputEntries call.
        /// </summary>
        private IDBContextProvider _contextProvider;
        private BmiProcessorConfiguration _config;
        /// <summary>
        /// Deferred queries over the request, assigned in GetOutputEntries and only enumerated
        /// later by GetToDeleteEntries.
        /// </summary>
        private IEnumerable<NoteProcessorValue> inputDiagnoses;
        private IEnumerable<NoteProcessorValue> inputProcedures;
        /// <summary>
        /// Measurement and patient fields are filled by GetOutputEntries and are not cleared there,
        /// so values from an earlier call on the same instance stay in place unless the new request
        /// overrides them.
        /// </summary>
        private double? height;
        /// <summary>
        /// Perform time of the stored height; a later observation replaces the value, one with an
        /// equal or earlier time does not.
        /// </summary>
        private DateTime heightPerformed = DateTime.MinValue;
        private double? weight;
        private DateTime weightPerformed = DateTime.MinValue;
        private int? age;
        private Guid? ageGroup;
        private Person patient;
        /// <summary>
        /// Configured rows, each with a BMI range, an age group, an age range and ICD-9, ICD-10 and
        /// CPT codes; both the ICD and CPT lookups search this same list.
        /// </summary>
        private List<BodyMassIndexListener> _listeners;

        /// <summary>
        /// BMI
        /// </summary>
        private double bmi
        {
            get
            {
                // Lifted nullable arithmetic gives null when height or weight is missing, which
                // becomes -1. Example: weight 70, stored height 1.75 gives 70 / 1.75 / 1.75 =
                // 22.857.
                double result = (this.weight / this.height / this.height) ?? -1.0;

                // A zero height gives NaN (0/0) or positive infinity, and a zero weight is also
                // rejected; all of these become the -1 marker.
                if (double.IsNaN(result) || double.IsPositiveInfinity(result) || this.weight == 0)
                {
                    result = -1.0;
                }

                // Rounded to one decimal, so 22.857 becomes 22.9.
                return Math.Round(result, 1);
            }
        } 

        /// <summary>
        /// HasMissingValues
        /// </summary>
        private bool hasMissingValues
        {
            get
            {
                // Height and weight are not checked here; missing ones leave the BMI at -1 rather
                // than stopping processing.
                if (_config.EnableIcd)
                {
                    // The pediatric path needs the patient, because GetBMIGrowthChartPercent reads
                    // the patient's age in months.
                    if (!ageGroup.HasValue                                                      // no age group
                        || (ageGroup == SystemGuid.PediatricAgeGroupUid && this.patient == null) // peds, but no patient
                        )
                    {
                        return true;
                    }
                }

                if (_config.EnableCpt)
                {
                    if (!age.HasValue)                                                          // no age
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// MissingValues
        /// </summary>
        private string missingValues
        {
            get
            {
                // Builds a space-separated list. With CPT enabled and height and age missing, the
                // result is "Body Mass Index missing: Height Age " with a trailing space.
                string missing = string.Empty;

                if (!this.height.HasValue)
                {
                    missing += "Height ";
                }

                if (!this.weight.HasValue)
                {
                    missing += "Weight ";
                }

                if (_config.EnableIcd
                    && !this.ageGroup.HasValue)
                {
                    missing += "AgeGroup ";
                }

                if (_config.EnableCpt
                    && !this.age.HasValue)
                {
                    missing += "Age ";
                }

                return "Body Mass Index missing: " + missing;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BodyMassIndex" /> class.
        /// </summary>
        /// <param name="addinUid">AddInUid</param>
        /// <param name="contextProvider">IDBContextProvider</param>
        public BodyMassIndex(Guid addinUid, IDBContextProvider contextProvider)
        {
            this._contextProvider = contextProvider;
            using (ObjectContext objectContext = this._contextProvider.GetDefaultObjectContext("BodyMassIndex"))
            {
                // Loads the add-in row by its uid and parses its ConfigurationData into the BMI
                // configuration; the listener rows are taken from that configuration.
                ListAddIn listAddIn = objectContext.GetObjectFromTable<ListAddIn>(addinUid, ObjectContext.LoadRules.Preferred);
                this._config = AddInNoteProcessorUtility.GetConfiguration<BmiProcessorConfiguration>(listAddIn.ConfigurationData);
                this._listeners = this._config.ListenerItems;
            }
        }

        /// <summary>
        /// NoteProcessorBase
        /// </summary>
        /// <returns>IEnumerable NoteProcessorValue</returns>
        public IEnumerable<NoteProcessorValue> Initialize()
        {
            // Observation keys select height and weight, Note keys select age and age group, and
            // the empty keys ask for all patient uid, procedure and diagnosis entries.
            return new NoteProcessorValue[]
            {
                new NoteProcessorValue() { Type = NoteProcessorType.Observation, Key = SystemGuid.AddIn_Height }, // Height
                new NoteProcessorValue() { Type = NoteProcessorType.Observation, Key = SystemGuid.AddIn_Weight }, // Weight
                new NoteProcessorValue() { Type = NoteProcessorType.Note, Key = SystemGuid.AddIn_Age }, // Age
                new NoteProcessorValue() { Type = NoteProcessorType.Note, Key = SystemGuid.AddIn_AgeGroup }, // AgeGroup
                new NoteProcessorValue() { Type = NoteProcessorType.PatientUid, Key = Guid.Empty }, // PatientUid
                new NoteProcessorValue() { Type = NoteProcessorType.ProcedureCode, Key = Guid.Empty }, // Procedures
                new NoteProcessorValue() { Type = NoteProcessorType.DxCode, Key = Guid.Empty } // Problem Diagnosis
            };
        }

        /// <summary>
        /// IsValidProcessor
        /// </summary>
        /// <param name="request">NoteProcessorValue List</param>
        /// <returns>bool</returns>
        public bool IsValidProcessor(List<NoteProcessorValue> request)
        {
            // With no insurance entry in the request, Guid.Empty is used as the key.
            Guid insurance = request.FirstOrDefault(e => e.Type == NoteProcessorType.Insurance)?.Key ?? Guid.Empty;

            // An empty plan list accepts every request.
            if (!_config.InsurancePlans.Any())
            {
                return true;
            }

            // Include mode accepts only listed plans, and exclude mode accepts only unlisted ones.
            return (!_config.IsExclude) && _config.InsurancePlans.Select(p => p.Id).Contains(insurance)
                || (_config.IsExclude) && !_config.InsurancePlans.Select(p => p.Id).Contains(insurance);
        }

        /// <summary>
        /// GetOutputEntries
        /// </summary>
        /// <param name="request">NoteProcessorValues</param>
        /// <returns>NoteProcessorValues</returns>
        public IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> request)
        {
            using (ObjectContext objectContext = this._contextProvider.GetDefaultObjectContext("BodyMassIndex.GetOutputEntries"))
            {
                // With neither code type enabled there is nothing to produce, so null is returned
                // before the request is read.
                if (!_config.EnableCpt
                    && !_config.EnableIcd)
                {
                    return null;
                }

                // First throws when the request has no visit date entry; only entries dated on the
                // visit date are used below.
                DateTime visitDate = request.First(r => r.Type == NoteProcessorType.VisitDate).Date;

                // input data collected
                inputDiagnoses = request.Where(e => e.Type == NoteProcessorType.DxCode && e.Date == visitDate);
                // These Where queries are deferred and run against the request when
                // GetToDeleteEntries enumerates them.
                inputProcedures = request.Where(e => e.Type == NoteProcessorType.ProcedureCode && e.Date == visitDate);

                foreach (NoteProcessorValue entry in request.Where(r => r.Date == visitDate))
                {
                    if (entry.Key == SystemGuid.AddIn_Height && entry.Type == NoteProcessorType.Observation)
                    {
                        if (!this.height.HasValue || entry.PerformDateTime > this.heightPerformed)
                        {
                            // The raw value is scaled by 0.01 before storing; the bmi property
                            // divides by this scaled height twice.
                            this.height = Convert.ToDouble(entry.Value1) * 0.01;
                            this.heightPerformed = entry.PerformDateTime;
                        }
                    }
                    else if (entry.Key == SystemGuid.AddIn_Weight && entry.Type == NoteProcessorType.Observation)
                    {
                        if (!this.weight.HasValue || entry.PerformDateTime > this.weightPerformed)
                        {
                            this.weight = Convert.ToDouble(entry.Value1);
                            this.weightPerformed = entry.PerformDateTime;
                        }
                    }
                    else if (entry.Key == SystemGuid.AddIn_Age)
                    {
                        // Matched on key alone, whatever the entry type; when several match, the
                        // last one in request order wins, and likewise for the age group.
                        this.age = Convert.ToInt32(entry.Value1);
                    }
                    else if (entry.Key == SystemGuid.AddIn_AgeGroup)
                    {
                        // The value must parse as a Guid string, or the constructor throws.
                        this.ageGroup = new Guid(entry.Value1.ToString());
                    }
                    else if (entry.Type == NoteProcessorType.PatientUid)
                    {
                        string uid = Convert.ToString(entry.Value1);
                        PatientFactory factory = new PatientFactory(objectContext);
                        // First throws when no patient matches the uid.
                        var patients = factory.Find("PersonUid = {0}", uid);
                        this.patient = patients.First().Person;
                    }
                }

                // Returning null here also skips the delete entries, so nothing already on the
                // note is touched.
                if (hasMissingValues)
                {
                    return null;
                }

                return GetOutputEntries(objectContext);
            }
        }

        /// <summary>
        /// GetOutputEntries
        /// </summary>
        /// <param name="objectContext">ObjectContext</param>
        /// <returns>IEnumerable NoteProcessorValue</returns>
        private IEnumerable<NoteProcessorValue> GetOutputEntries(ObjectContext objectContext)
        {
            // Order in the result: deletes first, then the ICD entry, then CPT entries; the
            // duplicate-removal calls run only after all of them are in the list.
            List<NoteProcessorValue> noteProcessorValues = new List<NoteProcessorValue>();

            List<NoteProcessorValue> toDeleteEntries = GetToDeleteEntries();
            if (toDeleteEntries.Any())
            {
                noteProcessorValues.AddRange(toDeleteEntries);
            }

            if (_config.EnableIcd)
            {
                NoteProcessorValue icdNoteProcessorValue = GetIcdEntry(objectContext);
                if (icdNoteProcessorValue != null)
                {
                    noteProcessorValues.Add(icdNoteProcessorValue);
                }
            }

            if (_config.EnableCpt)
            {
                List<NoteProcessorValue> cptProcessorValues = this.GetCptEntries();
                if (cptProcessorValues != null && cptProcessorValues.Count > 0)
                {
                    // Unless the default CPT code is allowed, entries whose code upper-cases to
                    // G2181 are removed.
                    if (!_config.UseDefaultCpt)
                    {
                        for (int i = 0; i < cptProcessorValues.Count; i++)
                        {
                            if (cptProcessorValues[i].Value1.ToString().ToUpper() == "G2181")
                            {
                                cptProcessorValues.RemoveAt(i);
                            }
                        }
                    }
                    noteProcessorValues.AddRange(cptProcessorValues);
                }
            }

            // Both calls receive the combined list, so they see this processor's deletes together
            // with its new adds.
            RemoveDuplicateProcedureAddsAndDeletes(noteProcessorValues);
            RemoveDuplicateDiagnosesAddsAndDeletes(noteProcessorValues);

            if (noteProcessorValues.Any())
            {
                return noteProcessorValues;
            }

            // When nothing is produced, a single Information entry reports the BMI, showing -1
            // when it could not be computed.
            return new NoteProcessorValue[]
            {
                new NoteProcessorValue()
                {
                    Status = NoteProcessorStatus.Information,
                    Value1 = $"Entry not found for Body Mass Index: {this.bmi}"
                }
            };
        }
        /// <summary>
        /// Builds delete entries for every input code on the visit date that matches a configured
        /// listener row, so codes this processor may have added before can be replaced.
        /// </summary>
        private List<NoteProcessorValue> GetToDeleteEntries()
        {
            List<NoteProcessorValue> entries = new List<NoteProcessorValue>();
            if(this._config.EnableIcd)
            {
                // Cross join of input diagnoses with listener rows. A diagnosis matches when its
                // Value2 equals the row's ICD-10 code and its Value1 is either null or equals the
                // row's ICD-9 code. Distinct keeps one delete for a diagnosis matched by several
                // rows.
                entries.AddRange(
                    (from a in
                         (from inputDiagnosis in inputDiagnoses
                          from icdItem in _listeners
                          select new { inputDiagnosis, icdItem })
                            where a.inputDiagnosis.Value2?.ToString() == a.icdItem.DiagnosisCode10
                                && (a.inputDiagnosis.Value1?.ToString() == a.icdItem.DiagnosisCode9
                                        || a.inputDiagnosis.Value1 == null)
                         select a.inputDiagnosis).Distinct()

                    // The only thing needed is to delete diagnoses that came from this processor,
                    // so just send back the diagnoses passed in with a delete status
                    .Select(diagnosis =>
                        new NoteProcessorValue
                        {
                            Type = NoteProcessorType.DxCode,
                            Status = NoteProcessorStatus.Delete,
                            Value1 = diagnosis.Value1,
                            Value2 = diagnosis.Value2
                        }
                    )
                );
            }
            if (this._config.EnableCpt)
            {
                // A procedure matches when its Value1 text equals a row's CPT code. Rows are
                // shared with the ICD search, so rows without a CPT code are also checked here.
                entries.AddRange(
                    (from a in
                         (from inputProcedure in inputProcedures
                          from cptItem in _listeners
                          select new { inputProcedure, cptItem })
                            where a.cptItem.CptCode == a.inputProcedure.Value1?.ToString()
                         select a.inputProcedure).Distinct()

                    // The only thing needed is to delete procedures that came from this processor,
                    // so just send back the procedures passed in with a delete status
                    .Select(diagnosis =>
                        new NoteProcessorValue
                        {
                            Type = NoteProcessorType.ProcedureCode,
                            Status = NoteProcessorStatus.Delete,
                            Value1 = diagnosis.Value1
                        }
                    )
                );
            }
            return entries;
        }
        /// <summary>
        /// Gets the BMI Growth Chart Percent
        /// </summary>
        /// <param name="objectContext">ObjectContext</param>
        /// <returns>double</returns>
        private double GetBMIGrowthChartPercent(ObjectContext objectContext)
        {
            // Reads the patient's age in months, so it needs the patient loaded; hasMissingValues
            // requires that for the pediatric group when ICD is enabled.
            GrowthChartPercent gFormula = new GrowthChartPercent(objectContext, this.patient);
            // Rounded to three decimals before it is compared with the listener ranges.
            return Math.Round(
                    gFormula.Percent(this.bmi, this.patient.AgeInMonths,
                    ListGrowthChart.VitalTypes.BodyMassIndex), 3
                );
        }

        /// <summary>
        /// Returns an entry for ICD-10 Dx code
        /// </summary>
        /// <param name="objectContext">db</param>
        /// <returns>first BodyMassIndexListener ICD-10 code and BMI range</returns>
        private NoteProcessorValue GetIcdEntry(ObjectContext objectContext)
        {
            double bmi = this.bmi;
            // For the pediatric group, the listener ranges are compared with the growth-chart
            // value instead of the raw BMI.
            if (this.ageGroup == SystemGuid.PediatricAgeGroupUid)
            {
                bmi = this.GetBMIGrowthChartPercent(objectContext);
            }

            // Only the first row in configuration order whose age group matches and whose
            // inclusive range holds the value is used. Example: a BMI of 22.9 matches a 20.0–24.9
            // row. A -1 BMI matches only a range that includes -1.
            BodyMassIndexListener item = this._listeners.Where(icdItem => icdItem.AgeGroup == this.ageGroup
                                    && icdItem.RangeStart <= bmi
                                    && icdItem.RangeEnd >= bmi).FirstOrDefault();

            if (item == null)
            {
                return null;
            }

            return new NoteProcessorValue
            {
                Type = NoteProcessorType.DxCode,
                Status = NoteProcessorStatus.Ok,
                Name = item.Description,
                Value1 = item.DiagnosisCode9,
                Value2 = item.DiagnosisCode10,
            };
        }

        /// <summary>
        /// Get CPT Code Entries.
        /// </summary>
        /// <returns>List of NoteProcessorValue</returns>
        private List<NoteProcessorValue> GetCptEntries()
        {
            // Unlike the ICD lookup, every matching row is returned, the age group is ignored, and
            // the raw BMI is used even for children. Both the BMI and the age bounds are
            // inclusive.
            List<BodyMassIndexListener> cptProcesValues = this._listeners.Where(cptItem => cptItem.RangeStart <= this.bmi
                                        && cptItem.RangeEnd >= this.bmi
                                        && cptItem.AgeStart <= this.age
                                        && cptItem.AgeEnd >= this.age).ToList();

            if (cptProcesValues == null || cptProcesValues.Count == 0)
            {
                return new List<NoteProcessorValue>();
            }

            // Each matching row becomes an Ok procedure entry carrying its CPT code and
            // description.
            return cptProcesValues.Select(cpt => new NoteProcessorValue()
            {
                Type = NoteProcessorType.ProcedureCode,
                Status = NoteProcessorStatus.Ok,
                Name = cpt.Description,
                Value1 = cpt.CptCode,
            }).ToList();
        }
    }
}
