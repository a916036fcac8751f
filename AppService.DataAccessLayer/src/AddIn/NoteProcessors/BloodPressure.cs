/*
 * Turns one visit's note inputs into CPT procedure entries to add or remove, based on blood
 * pressure readings, age and Medicare status. The constructor loads the configuration and its
 * listener items from an add-in record. Initialize declares the inputs the processor consumes, and
 * IsValidProcessor filters requests by insurance plan. The public GetOutputEntries copies the
 * visit's values into instance fields, and the private overload reads those fields to build remove
 * entries for existing configured codes and add entries for the matching systolic and diastolic
 * codes, so the public call must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AppService.Core.Models.AddIn;
using AppService.Core.Models.AddIn.ListenerItem;
using AppService.Core.Models.Lists;
using AppService.Core.Repositories;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    public class BloodPressure : AddInNoteProcessorBase, IAddInNoteProcessor
    {
        private IDBContextProvider _contextProvider;
        private readonly BloodPressureProcessorConfiguration _config;
        private readonly List<BloodPressureListener> _listeners;
        /// <summary>
        /// A deferred query over the request list holding the visit-date procedure inputs; it is
        /// set by the public GetOutputEntries and enumerated later by GetToDeleteEntries.
        /// </summary>
        private IEnumerable<NoteProcessorValue> inputProcedures;
        private int? Age;
        /// <summary>
        /// Systolic and Diastolic each keep the lowest positive reading found across the four blood
        /// pressure entries, chosen independently of each other.
        /// </summary>
        private double? Systolic;
        private double? Diastolic;
        private bool? IsMedicare;

        /// <summary>
        /// Only Age and IsMedicare are checked here; the readings are checked separately before any
        /// CPT lookup.
        /// </summary>
        private bool hasMissingValues
        {
            get
            {
                return !Age.HasValue || !IsMedicare.HasValue;
            }
        }

        /// <summary>
        /// Builds a space-separated list, for example "Blood Pressure missing: Age IsMedicare "
        /// with a trailing space when only Age and IsMedicare are null.
        /// </summary>
        private string missingValues
        {
            get
            {
                string missingValues = string.Empty;

                if (!Age.HasValue)
                {
                    missingValues += "Age ";
                }
                if (!Systolic.HasValue)
                {
                    missingValues += "Systolic ";
                }
                if (!Diastolic.HasValue)
                {
                    missingValues += "Diastolic ";
                }
                if (!IsMedicare.HasValue)
                {
                    missingValues += "IsMedicare ";
                }

                return $"Blood Pressure missing: {missingValues}";
            }
        }

        public BloodPressure(Guid addinUid, IDBContextProvider contextProvider)
        {
            _contextProvider = contextProvider;

            // The context is disposed after loading, so the configuration and the listener list it
            // refers to are the only state kept from the add-in record.
            using (var context = _contextProvider.GetDefaultObjectContext("BloodPressure"))
            {
                var config = context.GetObjectFromTable<ListAddIn>(addinUid, Neo.Core.ObjectContext.LoadRules.Preferred);

                _config = AddInNoteProcessorUtility.GetConfiguration<BloodPressureProcessorConfiguration>(config.ConfigurationData);
                _listeners = _config.ListenerItems;
            }
        }

        /// <summary>
        /// Requests the age value, the four blood pressure vital entries, the organization used for
        /// the Medicare flag, and procedure inputs, which carry an empty key.
        /// </summary>
        public IEnumerable<NoteProcessorValue> Initialize()
        {
            return new[]
            {
                new NoteProcessorValue
                {
                    Type = NoteProcessorType.Value,
                    Key = SystemGuid.AddIn_Age
                },
                new NoteProcessorValue
                {
                    Type = NoteProcessorType.Entry,
                    Key = SystemGuid.Vital_MetricBloodPressure1
                },
                new NoteProcessorValue
                {
                    Type = NoteProcessorType.Entry,
                    Key = SystemGuid.Vital_MetricBloodPressure2
                },
                new NoteProcessorValue
                {
                    Type = NoteProcessorType.Entry,
                    Key = SystemGuid.Vital_MetricBloodPressure3
                },
                new NoteProcessorValue
                {
                    Type = NoteProcessorType.Entry,
                    Key = SystemGuid.Vital_MetricBloodPressure4
                },
                new NoteProcessorValue
                {
                    Type = NoteProcessorType.Organization,
                    Key = SystemGuid.AddIn_IsMedicare
                },
                new NoteProcessorValue
                {
                    Type = NoteProcessorType.NoteProcessor,
                    Key = Guid.Empty
                }
            };
        }

        public bool IsValidProcessor(List<NoteProcessorValue> request)
        {
            // Uses the key of the first Organization input, or Guid.Empty when the request has
            // none.
            var insurancePlan = request.FirstOrDefault(e => e.Type == NoteProcessorType.Organization)?.Key ?? Guid.Empty;


            // If configured InsurancePlans are empty - then its valid for All Insurance Plan 
            if (!_config.InsurancePlans.Any())
                return true;

            // In include mode the plan must be listed, and in exclude mode it must not be; for
            // example, with IsExclude true, plans {A} and request plan B, isExclude is true and
            // the processor is valid.
            bool isInclude = _config.IsExclude.Equals(false) && _config.InsurancePlans.Select(p => p.Id).Contains(insurancePlan);
            bool isExclude = _config.IsExclude.Equals(true) && !_config.InsurancePlans.Select(p => p.Id).Contains(insurancePlan);
            return isInclude || isExclude;
        }

        public IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> request)
        {
            // Returns null rather than an empty sequence when CPT output is disabled.
            if (!_config.EnableCpt)
            {
                return null;
            }

            // First throws when the request has no NoteType input; only inputs whose Date equals
            // this visit date are read below.
            var visitDate = request.First(r => r.Type == NoteProcessorType.NoteType).Date;

            this.inputProcedures = request.Where(e => e.Type == NoteProcessorType.NoteProcessor && e.Date == visitDate);


            foreach (var input in request.Where(r => r.Date == visitDate))
            {
                if (input.Key == SystemGuid.AddIn_Age)
                {
                    Age = Convert.ToInt32(input.Value1);
                }
                else if (input.Key == SystemGuid.Vital_MetricBloodPressure1 || input.Key == SystemGuid.Vital_MetricBloodPressure2 ||
                    input.Key == SystemGuid.Vital_MetricBloodPressure3 || input.Key == SystemGuid.Vital_MetricBloodPressure4)
                {
                    // Each vital entry carries systolic in Value1 and diastolic in Value2; zero or
                    // negative values are skipped, so readings 140/90 and 130/0 give Systolic 130
                    // and Diastolic 90.
                    var systolic = Convert.ToDouble(input.Value1);
                    var diastolic = Convert.ToDouble(input.Value2);

                    if (systolic > 0)
                    {
                        if (!Systolic.HasValue || systolic < Systolic)
                            Systolic = systolic;
                    }

                    if (diastolic > 0)
                    {
                        if (!Diastolic.HasValue || diastolic < Diastolic)
                            Diastolic = diastolic;
                    }
                }

                else if (input.Type == NoteProcessorType.Organization)
                {
                    // The payer value is trimmed and upper-cased, so " ma" counts as Medicare,
                    // while any other value, including empty, sets IsMedicare to false.
                    string medicareValue = Convert.ToString(input.Value1).ToUpper().Trim();
                    if (medicareValue == "MB" || medicareValue == "MA")
                    {
                        IsMedicare = true;
                    }
                    else
                    {
                        IsMedicare = false;
                    }
                }
            }

            // Without age or Medicare status no listener can be matched, so null is returned
            // instead of an error entry.
            if (hasMissingValues)
                return null;

            return GetOutputEntries();
        }

        /// <summary>
        /// Remove entries are added before add entries, then the shared helper drops codes that
        /// appear in both; an empty result becomes a single error entry.
        /// </summary>
        private IEnumerable<NoteProcessorValue> GetOutputEntries()
        {
            var entries = new List<NoteProcessorValue>();

            var deleteEntries = GetToDeleteEntries();
            if (deleteEntries.Any())
                entries.AddRange(deleteEntries);

            // A CPT lookup needs both readings, since a listener's range is compared against only
            // one of them.
            if (_config.EnableCpt && Systolic.HasValue && Diastolic.HasValue)
            {
                var cptSystolicEntry = GetCptEntrySystolic();
                if (cptSystolicEntry != null)
                    entries.Add(cptSystolicEntry);

                var cptDiastolicEntry = GetCptEntryDiastolic();
                if (cptDiastolicEntry != null)
                    entries.Add(cptDiastolicEntry);
            }

            // remove same CPT Code from Delete and Add in Entry 
            RemoveDuplicateProcedureAddsAndDeletes(entries);

            if (entries.Any())
            {
                return entries;
            }
            return new[] {
                new NoteProcessorValue{
                    // A null reading prints as empty text in this message.
                    Status=NoteProcessorStatus.Errors,
                    Value1 = $"Entry not found for Blood Pressure: {Systolic} systolic {Diastolic} diastolic"
                }
            };
        }

        private List<NoteProcessorValue> GetToDeleteEntries()
        {
            var entries = new List<NoteProcessorValue>();

            if (_config.EnableCpt)
            {
                // Each visit procedure whose Value1 text equals the CptCode of any listener
                // becomes a Remove entry; Distinct keeps a procedure once when several listeners
                // share its code.
                entries.AddRange((from inputProcedure in inputProcedures
                                  from cptItem in _listeners
                                  where cptItem.CptCode == inputProcedure.Value1?.ToString()
                                  select inputProcedure).Distinct()
                                  .Select((diagnosis) => new NoteProcessorValue
                                  {
                                      Type = NoteProcessorType.NoteProcessor,
                                      Status = NoteProcessorStatus.Remove,
                                      Value1 = (diagnosis.Value1)
                                  }));
            }
            return entries;
        }

        private NoteProcessorValue GetCptEntrySystolic()
        {
            // Takes the first listener in configuration order whose inclusive systolic and age
            // ranges contain the values, whose type is exactly "Systolic" (case-sensitive), and
            // whose MedicareType equals IsMedicare; for example, range 130–139 with ages 65–120
            // matches Systolic 135 at Age 70.
            var cptItem = _listeners
                .Where(cptItem => cptItem.RangeStart <= Systolic && cptItem.RangeEnd >= Systolic && cptItem.AgeStart <= Age
                    && cptItem.AgeEnd >= Age && cptItem.BloodPressureType.Equals("Systolic") && cptItem.MedicareType == IsMedicare)
                .FirstOrDefault();

            // No matching listener means no systolic code; the caller skips the null.
            if (cptItem == null)
            {
                return null;
            }

            return new NoteProcessorValue
            {
                Type = NoteProcessorType.NoteProcessor,
                Status = NoteProcessorStatus.Add,
                Value1 = cptItem.CptCode
            };
        }

        private NoteProcessorValue GetCptEntryDiastolic()
        {
            // Same matching rule as the systolic lookup, applied to Diastolic with type
            // "Diastolic".
            var cptItem = _listeners
                .Where(cptItem => cptItem.RangeStart <= Diastolic && cptItem.RangeEnd >= Diastolic && cptItem.AgeStart <= Age
                    && cptItem.AgeEnd >= Age && cptItem.BloodPressureType.Equals("Diastolic") && cptItem.MedicareType == IsMedicare)
                .FirstOrDefault();

            // A missing diastolic match does not affect the systolic entry; the caller adds
            // whichever codes are found.
            if (cptItem == null)
            {
                return null;
            }
            return new NoteProcessorValue
            {
                Type = NoteProcessorType.NoteProcessor,
                Status = NoteProcessorStatus.Add,
                Value1 = cptItem.CptCode
            };
        }
    }
}
