/*
 * Works out alcohol-misuse procedure codes for a visit from gender, drinking-frequency and misuse
 * answers, and marks matching diagnoses for deletion. The constructor loads the add-in
 * configuration and listener items once. Initialize declares the inputs needed, and
 * IsValidProcessor filters by insurance plan. GetOutputEntries(request) parses the request into
 * instance fields that the private overload and its helpers then read, so those helpers depend on
 * that parsing having run first.
 */
using AppService.WebApi.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using AppService.Core.Repositories;
using AppService.Core.Models.AddIn;
using AppService.DataAccessLayer.AddIn;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.AddIn.ListenerItem;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
    /// <summary>
    /// Processor for processing Alcohol Misuse entries.
    /// </summary>
    public class AlcoholMisuse : IAddInNoteProcessor
    {
        private readonly IDBContextProvider _contextProvider;
        private readonly AlcoholMisuseProcessorConfiguration _config;
        private readonly List<AlcoholMisuseListener> _listeners;
        /// <summary>
        /// Holds the request's diagnoses dated on the visit date; GetDiagnosesToDelete reads it to
        /// decide which diagnoses to remove.
        /// </summary>
        private IEnumerable<NoteProcessorValue> inputDiagnoses;

        /// Input entries.
        private string gender;
        /// <summary>
        /// Nullable so that an answer absent from the request can be told apart from a parsed count
        /// of zero.
        /// </summary>
        private int? weeklyDrinks;
        private int? dailyDrinks;
        private bool? misuse;
        /// <summary>
        /// Input counts as missing when gender or misuse is absent, or when misuse is false and
        /// neither count was parsed; with misuse true and no frequency, processing goes on with
        /// both counts set to zero.
        /// </summary>
        private bool hasMissingValues => gender == null || misuse == null || (!misuse.Value && weeklyDrinks == null && dailyDrinks == null);
        /// <summary>
        /// Builds a message naming each absent input, listing AlcoholFrequency whenever both counts
        /// are null, whatever the misuse answer.
        /// </summary>
        private string missingValues => "Alcohol Misuse missing: " + (gender == null ? "Gender " : "") + ((weeklyDrinks == null && dailyDrinks == null) ? "AlcoholFrequency " : "") + (misuse == null ? "Misuse " : "");


        /// <param name="addinUid">Add-in identifier.</param>
        public AlcoholMisuse(Guid addinUid, IDBContextProvider contextProvider)
        {
            _contextProvider = contextProvider;

            // The context is disposed once the configuration is read, so only the parsed
            // configuration and its listener items outlive the constructor.
            using (var objectContext = _contextProvider.GetDefaultObjectContext("AlcoholMisuse"))
            {
                var addin = objectContext.GetObjectFromTable<ListAddIn>(addinUid, Neo.Core.ObjectContext.LoadRules.Preferred);
                _config = AddInNoteProcessorUtility.GetConfiguration<AlcoholMisuseProcessorConfiguration>(addin.ConfigurationData);
                _listeners = _config.ListenerItems;
            }
        }


        /// <summary>
        /// Gets a collection of input-entries that identify required entries.
        /// </summary>
        /// <returns>A list of input-entries.</returns>
        public IEnumerable<NoteProcessorValue> Initialize()
        {
            return new[]
            {
                new NoteProcessorValue { Type = NoteProcessorType.Gender, Key = SystemGuid.AddIn_Gender },
                new NoteProcessorValue { Type = NoteProcessorType.Observation, Key = SystemGuid.AddIn_AlcoholFrequency },
                new NoteProcessorValue { Type = NoteProcessorType.Observation, Key = SystemGuid.AddIn_AlcoholMisuse },
            };
        }

        /// <summary>
        /// Is this processor relevant to the given payer?
        /// Checks the payer against insurance plans listed in the processor configuration.
        /// </summary>
        public bool IsValidProcessor(List<NoteProcessorValue> request)
        {
            // A request with no insurance-plan entry is checked as Guid.Empty.
            var insuranceId = request.FirstOrDefault(e => e.Type == NoteProcessorType.InsurancePlan)?.Key ?? Guid.Empty;

            // An empty plan list accepts every payer; otherwise include mode accepts listed plans
            // and exclude mode accepts all others, so with plans {A} and IsExclude true, plan B
            // passes and A fails.
            if (!_config.InsurancePlans.Any()) return true; // run on all insurance plans if not set
            if (!_config.IsExclude) return _config.InsurancePlans.Select(p => p.Id).Contains(insuranceId);
            if (_config.IsExclude) return !_config.InsurancePlans.Select(p => p.Id).Contains(insuranceId);
            return false;
        }

        /// <summary>
        /// Gets a collection of output-entries based on the given input.
        /// </summary>
        /// <param name="request">Input entries.</param>
        /// <returns>A list of output-entries.</returns>
        public IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> request)
        {
            // With CPT disabled, nothing is returned, not even diagnosis deletions.
            if (!_config.EnableCpt) return null;

            // First throws when the request has no visit-date entry.
            var visitDate = request.First(r => r.Type == NoteProcessorType.VisitDate).Date;
            inputDiagnoses = request.Where(e => e.Type == NoteProcessorType.Diagnosis && e.Date == visitDate);

            foreach (var requestValue in request)
            {
                if (requestValue.Key == SystemGuid.AddIn_Gender)
                {
                    gender = Convert.ToString(requestValue.Value1);
                }
                else if (requestValue.Key == SystemGuid.AddIn_AlcoholFrequency)
                {
                    var val = Convert.ToString(requestValue.Value1).ToLower().Trim();
                    // Accepts an optional range prefix and trailing plus, capturing the upper
                    // number and the unit: "3-5+ drinks per week" gives 5 weekly drinks, "2 drinks
                    // per day" gives 2 daily drinks, and other units match but set nothing.
                    MatchCollection matches = Regex.Matches(val, @"^(?:\d+-)?(\d+)[+]? drinks per ([a-z]+)$");

                    if (matches.Count > 0)
                    {
                        var m = matches[0].Groups;
                        var freq = m[2].Value;
                        var count = Convert.ToInt32(m[1].Value);
                        if (freq == "week") weeklyDrinks = count;
                        else if (freq == "day") dailyDrinks = count;
                    }
                }
                else if (requestValue.Key == SystemGuid.AddIn_AlcoholMisuse)
                {
                    // "yes" and "no" are matched case-insensitively after trimming; any other
                    // value goes to Convert.ToBoolean, which takes "true" or "false" and throws
                    // FormatException on other text.
                    var val = Convert.ToString(requestValue.Value1).ToLower().Trim();
                    if (val.Equals("yes")) misuse = true;
                    else if (val.Equals("no")) misuse = false;
                    else misuse = Convert.ToBoolean(requestValue.Value1);
                }
            }

            if (hasMissingValues) return null;

            // Zero stands in for an absent count so the threshold comparisons in GetCptEntry have
            // a number to compare.
            if (weeklyDrinks == null) weeklyDrinks = 0;
            if (dailyDrinks == null) dailyDrinks = 0;

            return GetOutputEntries();
        }


        /// <summary>
        /// Gets a collection of output-entries based on the gathered input.
        /// </summary>
        /// <returns>A list of output-entries.</returns>
        private IEnumerable<NoteProcessorValue> GetOutputEntries()
        {
            var outputEntries = new List<NoteProcessorValue>();

            // Diagnosis deletions come before the generated procedure in the returned list.
            var diagnosisEntries = GetDiagnosesToDelete();
            if (diagnosisEntries.Any()) outputEntries.AddRange(diagnosisEntries);

            if (_config.EnableCpt)
            {
                var cptEntries = GetCptEntry();
                if (cptEntries != null)
                    outputEntries.Add(cptEntries);
            }

            if (outputEntries.Any()) return outputEntries;

            // When nothing matched, a single info entry reports the inputs, e.g. "Entry not found
            // for Alcohol Misuse: F, 0 weekly drinks, 2 daily drinks".
            return new[]
            {
                new NoteProcessorValue { Status = NoteProcessorStatus.Info, Value1 =  "Entry not found for Alcohol Misuse: " +
                     string.Format("{0}, {1} weekly drinks, {2} daily drinks", gender, weeklyDrinks, dailyDrinks),  }
            };
        }

        /// <summary>
        /// Get the Diagnoses to delete if exist in the note from Listener Items.
        /// </summary>
        private List<NoteProcessorValue> GetDiagnosesToDelete()
        {
            var deleteDx = new List<NoteProcessorValue>();

            // Pairs every visit diagnosis with every listener and keeps those whose value equals a
            // listener's CPT code; Distinct drops the repeats that arise when several listeners
            // share that code.
            deleteDx.AddRange(
                from diagnosis in (
                    from inputDiagnosis in inputDiagnoses
                    from cptItem in _listeners
                    where cptItem.CptCode == (string)inputDiagnosis.Value1 //cpt code should match the dx to delete
                    select inputDiagnosis).Distinct()
                select new NoteProcessorValue
                {
                    Type = NoteProcessorType.Diagnosis,
                    Status = NoteProcessorStatus.DeleteIcd10,
                    Value1 = diagnosis.Value1,
                }
            );

            return deleteDx;
        }

        private NoteProcessorValue GetCptEntry()
        {
            // Takes the first listener in configuration order whose gender and misuse match
            // exactly and whose weekly or daily minimum is reached; with minimums 14 weekly and 4
            // daily, 0 weekly and 5 daily drinks match because 4 <= 5.
            var cpt = _listeners.Where(cptItem =>
                   cptItem.Gender.Equals(gender)
                   && (cptItem.MinWeeklyDrinks <= weeklyDrinks || cptItem.MinDailyDrinks <= dailyDrinks)
                   && cptItem.Misuse == misuse
                ).FirstOrDefault();

            // No matching listener means no procedure entry is added.
            if (cpt == null) return null;

            return new NoteProcessorValue
            {
                Type = NoteProcessorType.Procedure,
                Status = NoteProcessorStatus.Generated,
                Value1 = cpt.CptCode
            };
        }
    }
}
