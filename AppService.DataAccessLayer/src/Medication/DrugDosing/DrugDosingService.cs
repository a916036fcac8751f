/*
 * Turns drug-screening dosing information for a drug into dosing conditions, each carrying
 * suggested doses. GetDosingSuggestionsFromNDD asks the screening service for dosing order
 * information and hands it to MapToDosingConditions. For every order, MapToDosingConditions first
 * builds a suggestion from the order's numeric fields, using SetUnit, GetFrequency and GetAction.
 * If the direction parser splits the full order text, that suggestion is replaced by one built
 * from the parser's normalized list entries. Doses per day are then recomputed by the sigwriter
 * service, and each lookup reads list entities through object contexts taken from the shared DB
 * context provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Medication;
using AppService.Core.Repositories;
using AppService.DomainLayer.Patients.Entities;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Medication.DrugDosing
{
    public class DrugDosingService : IDrugDosingService
    {
        /// <summary>
        /// The provider supplies both the DB context passed to the screening service and every
        /// object context opened for list lookups.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IListMedicationRepository _listMedicationRepository;
        private readonly IDrugScreeningService _drugScreeningService;
        private readonly IRxParseDirectionService _rxParseDirectionService;
        private readonly ISigwriterService _sigwriterService;

        public DrugDosingService(
            IAppServerDbContext dbContextProvider,
            IListMedicationRepository listMedicationRepository,
            IDrugScreeningService drugScreeningService,
            IRxParseDirectionService rxParseDirectionService,
            ISigwriterService sigwriterService)
        {
            _dbContextProvider = dbContextProvider;
            _listMedicationRepository = listMedicationRepository;
            _drugScreeningService = drugScreeningService;
            _rxParseDirectionService = rxParseDirectionService;
            _sigwriterService = sigwriterService;
        }

        public IEnumerable<DosingConditionDto> GetDosingSuggestionsFromNDD(DrugDto drugDto, PatientEntity patient,
            Guid? visitId = null)
        {
            // Wraps the DTO in the item type the screening service takes.
            var drugItem = new DrugItem(drugDto);

            // The treatment type, package size and refill count are fixed, so only the drug varies
            // from call to call.
            const string treatmentType = "Maintenance";
            const string packageSize = "";
            int allowedRefills = 0;

            var dosingOrderInformationList = _drugScreeningService.DosingOrderInformationList(
                _dbContextProvider.DBContext, drugItem, treatmentType, packageSize, allowedRefills);

            return MapToDosingConditions(dosingOrderInformationList);
        }

        /// <summary>
        /// Yields one condition per screening entry that has orders, with one suggestion per order
        /// in the order they arrive.
        /// </summary>
        private IEnumerable<DosingConditionDto> MapToDosingConditions(IEnumerable<DosingOrderInformation> list)
        {
            var conditions = new List<DosingConditionDto>();

            // This context stays open for the whole loop and is shared by the parser and the list
            // factories below; SetUnit and GetAction open their own contexts on each call.
            using (ObjectContext objectContext = _dbContextProvider.DBContext.GetObjectContext(GetType().ToString(), true))
            {

                foreach (var item in list)
                {
                    // Entries without orders are dropped, so the result can hold fewer conditions
                    // than the input, and an empty input gives an empty list.
                    if (item.DosingOrders == null || !item.DosingOrders.Any()) continue;

                    var condition = new DosingConditionDto
                    {
                        ConditionDescription = item.HitIndicationDescription,
                        MinAgeInDays = item.AgeInDaysLow,
                        MaxAgeInDays = item.AgeInDaysHigh
                    };

                    var suggestions = new List<DosingConditionDto.DosingSuggestionDto>();

                    foreach (var order in item.DosingOrders)
                    {
                        // Quantity stays empty when both DoseFormLow and DoseLow are zero; units
                        // starts as a blank DTO so that the Id check below always has an object to
                        // test.
                        string quantity = "";
                        var units = new MedicationUnitDto();

                        // A nonzero dose-form amount takes priority over the dose amount.
                        if (order.DoseFormLow != 0)
                        {
                            string doseFormLow = order.DoseFormLow.ToString("###");
                            // Whole numbers print with no decimals, so 2 gives "2". A fraction
                            // fails the round-trip compare and falls back to up to three decimals
                            // with a leading zero: 1.25 gives "1", which is not 1.25, so it prints
                            // "1.25"; 0.25 gives an empty "###" string, so it prints "0.25".
                            quantity = !String.IsNullOrEmpty(doseFormLow) && order.DoseFormLow == Double.Parse(doseFormLow) ?
                                order.DoseFormLow.ToString("###") : order.DoseFormLow.ToString("##0.###");
                        }
                        else if (order.DoseLow != 0)
                        {
                            // This unit applies only on the DoseLow path, and any dose-form unit
                            // description found below overwrites it.
                            if (!string.IsNullOrEmpty(order.DoseLowUnitDescription))
                            {
                                units = SetUnit(order.DoseLowUnitDescription);
                            }

                            string dosLow = order.DoseLow.ToString("###");
                            quantity = !String.IsNullOrEmpty(dosLow) && order.DoseLow == Double.Parse(dosLow) ?
                                order.DoseLow.ToString("###") : order.DoseLow.ToString("##0.###");
                        }

                        // A dose-form unit description wins over the dose unit set above, and the
                        // low description is preferred to the high one.
                        if (!string.IsNullOrEmpty(order.DoseFormLowUnitDescription))
                        {
                            units = SetUnit(order.DoseFormLowUnitDescription);
                            if(units?.Name == null)
                            {
                                units = SetUnit(order.DoseFormLowUnitDescription);
                            }
                            
                        }
                        else if (!string.IsNullOrEmpty(order.DoseFormHighUnitDescription))
                        {
                            units = SetUnit(order.DoseFormHighUnitDescription);
                        }

                        string postUnits = "";

                        // A unit without a list Id is not sent as a unit: its name moves to
                        // PostUnits as free text and Units becomes null. The blank DTO from above
                        // also takes this path when no description was present.
                        if (units.Id is null || units.Id == Guid.Empty)
                        {
                            postUnits = units.Name;
                            units = null;
                        }

                        // The first element is a list frequency when a code matched; the second is
                        // the free text built from the interval, instructions and duration.
                        var (frequency, postFrequency) = GetFrequency(order);
                        var action = GetAction(order);

                        // PrescribeAsNeeded here is a case-sensitive search for "as needed"; the
                        // parser branch below uses the parser's flag instead and is the only path
                        // that fills the start, post and end text fields.
                        var suggestionDto = new DosingConditionDto.DosingSuggestionDto
                        {
                            Description = order.FullOrderText,
                            Quantity = quantity,
                            Duration = GetDuration(order),
                            Frequency = frequency,
                            PostFrequency = postFrequency,
                            Units = units,
                            PostUnits = postUnits,
                            PrescribeAsNeeded = order.FullOrderText?.Contains("as needed") == true,
                            Action = action,
                            BririrenReason = null,
                            StartText = null,
                            PostAction = null,
                            PostDosage = null,
                            PostRoute = null,
                            PostBririren = null,
                            EndText = null
                        };

                        if (order.FullOrderText != null)
                        {
                            var prescriptionAttributes = _rxParseDirectionService.InstructionBririrenRouteFromParser(objectContext, order.FullOrderText);

                            // A StartText equal to the whole order text means the parser split
                            // nothing off, and the field-based suggestion is kept.
                            if (prescriptionAttributes != null && prescriptionAttributes.StartText != order.FullOrderText)
                            {
                                // An empty normalized id means the parser matched no list entry,
                                // so the lookup is skipped and the entity stays null.
                                var action2 = prescriptionAttributes.NormalizedActionUid != Guid.Empty ?
                                    new ListMedicationActionFactory(objectContext).FindObject(prescriptionAttributes.NormalizedActionUid) : null;

                                var units2 = prescriptionAttributes.NormalizedDosageUnitUid != Guid.Empty ?
                                    new ListMedicationUnitFactory(objectContext).FindObject(prescriptionAttributes.NormalizedDosageUnitUid) : null;

                                var frequency2 = prescriptionAttributes.NormalizedFrequencyUid != Guid.Empty ?
                                    new ListMedicationFrequencyFactory(objectContext).FindObject(prescriptionAttributes.NormalizedFrequencyUid) : null;

                                var reason2 = prescriptionAttributes.NormalizedBRIRIRENReasonUid != Guid.Empty ?
                                    new ListMedicationBRIRIRENReasonFactory(objectContext).FindObject(prescriptionAttributes.NormalizedBRIRIRENReasonUid) : null;

                                var route2 = prescriptionAttributes.NormalizedRouteUid != Guid.Empty ?
                                    new ListMedicationRouteFactory(objectContext).FindObject(prescriptionAttributes.NormalizedRouteUid) : null;

                                // Parsed text with no list match is kept as post text, so the
                                // words still appear in the suggestion even without a list entity.
                                if (units2 == null && !string.IsNullOrEmpty(prescriptionAttributes.DosageUnit))
                                {
                                    prescriptionAttributes.PostDosageUnitText = prescriptionAttributes.DosageUnit;
                                }
                                if (frequency2 == null && !string.IsNullOrEmpty(prescriptionAttributes.Frequency))
                                {
                                    prescriptionAttributes.PostFrequencyText = prescriptionAttributes.Frequency;
                                }
                                if (!string.IsNullOrEmpty(prescriptionAttributes.BRIRIRENReason))
                                {
                                    // A BRIRIREN reason without a matching list entry, or text that is
                                    // not flagged as BRIRIREN, is prepended to EndText.
                                    if (reason2 == null || !prescriptionAttributes.NormalizedIsBririren)
                                    {
                                        prescriptionAttributes.EndText = prescriptionAttributes.BRIRIRENReason + prescriptionAttributes.EndText;
                                    }
                                }
                                if (route2 == null && !string.IsNullOrEmpty(prescriptionAttributes.Route))
                                {
                                    prescriptionAttributes.PostRouteText = prescriptionAttributes.Route;
                                }


                                // The quantity comes from the parser's normalized text, the list
                                // entities are copied into DTOs, and the duration is still taken
                                // from the order.
                                var dto = new DosingConditionDto.DosingSuggestionDto
                                {
                                    Description = order.FullOrderText,
                                    Quantity = prescriptionAttributes.NormalizedDosageQuantity,
                                    Duration = GetDuration(order),
                                    Frequency = frequency2 == null ? null : new MedicationFrequencyDto()
                                    {
                                        DisplayOrder = frequency2.DisplayOrder,
                                        DosesPerDay = frequency2.DosesPerDayNull,
                                        ExternalID = frequency2.ExternalID,
                                        Id = frequency2.MedicationFrequencyUid,
                                        Name = frequency2.Name,
                                        Notes = frequency2.Notes,
                                        NumericValue = frequency2.NumericValueNull,
                                        PatientInstructions = frequency2.PatientInstructions
                                    },
                                    PostFrequency = prescriptionAttributes.PostFrequencyText,
                                    Units = units2 == null ? null : new MedicationUnitDto()
                                    {
                                        DisplayOrder = units2.DisplayOrder,
                                        ExternalID = units2.ExternalID,
                                        Id = units2.MedicationUnitUid,
                                        Name = units2.Name,
                                        Notes = units2.Notes,
                                        PatientInstructions = units2.PatientInstructions,
                                        PrescriptionText = units2.PrescriptionText,
                                        ProfessionalInstructions = units2.ProfessionalInstructions
                                    },
                                    PostUnits = prescriptionAttributes.PostDosageUnitText,
                                    PrescribeAsNeeded = prescriptionAttributes.NormalizedIsBririren,
                                    Action = action2 == null ? null : new MedicationActionDto()
                                    {
                                        DisplayOrder = action2.DisplayOrder,
                                        ExternalID = action2.ExternalID,
                                        Id = action2.MedicationActionUid,
                                        Name = action2.Name,
                                        Notes = action2.Notes
                                    },
                                    BririrenReason = reason2 == null ? null : new MedicationBririrenReasonDto()
                                    {
                                        ExternalID = reason2.ExternalID,
                                        Id = reason2.MedicationBRIRIRENReasonUid,
                                        Name = reason2.Name,
                                        Notes = reason2.Notes,
                                        SnomedConceptId = reason2.SnomedConceptID
                                    },
                                    StartText = prescriptionAttributes.StartText,
                                    PostAction = prescriptionAttributes.PostActionText,
                                    PostDosage = prescriptionAttributes.PostDosageQuantityText,
                                    PostRoute = prescriptionAttributes.PostRouteText,
                                    PostBririren = prescriptionAttributes.PostBririrenText,
                                    EndText = prescriptionAttributes.EndText
                                };

                                // Replaces the field-based suggestion wholesale, so its quantity,
                                // units, frequency and action do not carry over.
                                suggestionDto = dto;

                            }
                        }
                        // Runs for either source, overwriting any DosesPerDay copied from the list
                        // row.
                        if(suggestionDto?.Frequency != null)
                            suggestionDto.Frequency.DosesPerDay = _sigwriterService.GetFrequencyTimesPerDay(suggestionDto.Frequency);
                        suggestions.Add(suggestionDto);
                    }

                    condition.Suggestions = suggestions;
                    conditions.Add(condition);
                }
            }

            return conditions;
        }

        /// <summary>
        /// Builds a frequency code from the order's low interval and count and looks it up in the
        /// list. It also builds a text from the interval, the additional instructions and the
        /// duration, which the caller stores as PostFrequency.
        /// </summary>
        private (MedicationFrequencyDto, string) GetFrequency(DosingOrder dosingOrder)
        {
            var intervalLowUnitDescription = dosingOrder?.IntervalLowUnitDescription;
            // With no interval unit, there is no frequency, the additional instructions (or an
            // empty string) are returned as-is, and no duration text is added.
            if (string.IsNullOrEmpty(intervalLowUnitDescription))
            {
                return (null, dosingOrder?.AdditionalInstructions ?? string.Empty);
            }

            var intervalLow = dosingOrder.IntervalLow;
            var frequencyLow = dosingOrder.FrequencyLow;

            string frequencyTextCode = string.Empty;
            bool foundFrequencyCode = false;

            // This covers one dose per N hours: IntervalLow 6 with FrequencyLow 1 gives "Q6H".
            if (intervalLowUnitDescription == HourUnit && frequencyLow == 1)
            {
                frequencyTextCode = $"Q{intervalLow}H";
                foundFrequencyCode = true;
            }

            // An interval of 1 or less with a day or week unit and one to four doses gives a code:
            // 2 per day gives "BID", and 3 per week gives "TIW". Any other unit or count leaves no
            // code.
            if (!foundFrequencyCode && intervalLow <= 1)
            {
                string unitCode = null;

                if (intervalLowUnitDescription == WeekUnit)
                    unitCode = "W";
                else if (intervalLowUnitDescription == DayUnit)
                    unitCode = "D";

                if (unitCode != null)
                {
                    switch (frequencyLow)
                    {
                        case 1:
                            frequencyTextCode = $"Q{unitCode}";
                            foundFrequencyCode = true;
                            break;
                        case 2:
                            frequencyTextCode = $"BI{unitCode}";
                            foundFrequencyCode = true;
                            break;
                        case 3:
                            frequencyTextCode = $"TI{unitCode}";
                            foundFrequencyCode = true;
                            break;
                        case 4:
                            frequencyTextCode = $"QI{unitCode}";
                            foundFrequencyCode = true;
                            break;
                    }
                }
            }

            var frequencyText = string.Empty;
            
            var frequency = foundFrequencyCode
                ? _listMedicationRepository.FindMedicationFrequency(frequencyTextCode)
                : null;
            
            // When no code was built, or the lookup found no usable Id, the frequency is null and
            // the numeric description becomes the text. When a frequency is found, the text starts
            // empty.
            if (frequency is null || frequency.Id is null || frequency.Id == Guid.Empty)
            {
                if (foundFrequencyCode)
                {
                    frequencyText = GetFrequencyText(frequencyLow, intervalLow, intervalLowUnitDescription);
                    frequency = null;
                }
                else
                    frequencyText = GetFrequencyText(frequencyLow, intervalLow, intervalLowUnitDescription);
            }

            // The " then " test decides whether the duration goes before or after the additional
            // instructions. With "2 times per day", 7 days and "1 daily then stop", the result is
            // "2 times per day for 7 days 1 daily then stop"; without " then ", the duration comes
            // last.
            bool containsIfThen = !string.IsNullOrEmpty(dosingOrder.AdditionalInstructions) && dosingOrder.AdditionalInstructions.ToLower().Contains(" then ");

            if(containsIfThen && dosingOrder.DurationLow > 0)
            {
                // The trailing space is trimmed away when the text is empty, so the result starts
                // with "for". A DurationHigh of 10 gives "for 7-10 days", and the plural is
                // dropped only for a single unit with no high value, as in "for 1 week".
                frequencyText = $"{frequencyText} ".TrimStart() + $"for {dosingOrder.DurationLow}{(dosingOrder.DurationHigh > 0 ? $"-{dosingOrder.DurationHigh}" : "")}";
                frequencyText += $" {dosingOrder.DurationLowUnitDescription}{(dosingOrder.DurationLow > 1 || dosingOrder.DurationHigh > 0 ? "s" : "")}";
            }

            // The additional instructions are appended to the text, or become the text if it is
            // still empty.
            var postFrequency = dosingOrder.AdditionalInstructions;

            if (!string.IsNullOrEmpty(postFrequency))
            {
                if (string.IsNullOrEmpty(frequencyText))
                    frequencyText = postFrequency;
                else
                    frequencyText += $" {postFrequency}";
            }

            if (!containsIfThen && dosingOrder.DurationLow > 0)
            {
                frequencyText = $"{frequencyText} ".TrimStart() + $"for {dosingOrder.DurationLow}{(dosingOrder.DurationHigh > 0 ? $"-{dosingOrder.DurationHigh}" : "")}";
                frequencyText += $" {dosingOrder.DurationLowUnitDescription}{(dosingOrder.DurationLow > 1 || dosingOrder.DurationHigh > 0 ? "s" : "")}";
            }

            return (frequency, frequencyText);
        }

        /// <summary>
        /// Renders a numeric frequency: (3, 1, "day") gives "3 times per day", (2, 2, "week") gives
        /// "2 times per 2 weeks", (1, 1, "day") gives "once daily" and (1, 8, "hour") gives "every
        /// 8 hours". Empty input or a zero count returns an empty string.
        /// </summary>
        private static string GetFrequencyText(int frequency, int interval, string intervalUnit)
        {
            if (string.IsNullOrEmpty(intervalUnit) || interval == 0 || frequency == 0) return string.Empty;

            if (frequency != 1)
                return $"{frequency} times per {(interval == 1 ? intervalUnit : interval + " " + intervalUnit + "s")}";

            if (interval == 1)
            {
                switch (intervalUnit)
                {
                    case DayUnit:
                        return "once daily";
                    case HourUnit:
                        return "every hour";
                    case WeekUnit:
                        return "once weekly";
                    case MonthUnit:
                        return "once a month";
                    case MinuteUnit:
                        return "every minute";
                }
            }

            return $"every {interval} {intervalUnit}s";
        }

        /// <summary>
        /// Only day-based durations yield a number, matched by substring so "days" also counts: 10
        /// days gives 10, while 2 weeks gives null.
        /// </summary>
        private static int? GetDuration(DosingOrder dosingOrder)
        {
            return dosingOrder?.DurationLowUnitDescription?.Contains(DayUnit) == true && dosingOrder.DurationLow > 0
                ? (int?) dosingOrder.DurationLow
                : null;
        }

        /// <summary>
        /// GetFrequency and GetFrequencyText compare these exactly against the order's unit
        /// descriptions, while GetDuration tests for a substring.
        /// </summary>
        const string MonthUnit = "month";
        const string WeekUnit = "week";
        const string DayUnit = "day";
        const string HourUnit = "hour";
        const string MinuteUnit = "minute";

        /// <summary>
        /// Tries the search view's unit id first and loads that list entry through a new object
        /// context. If there is no id or no entry, it falls back to a repository lookup by the same
        /// text.
        /// </summary>
        private MedicationUnitDto SetUnit(string text)
        {
            var unitUid = ViewSearchDrugsAndSigs.MedicationUnitUid_SearchDosingSuggestion(text);

            if (unitUid != Guid.Empty)
            {
                using (ObjectContext objectContext = _dbContextProvider.DBContext.GetObjectContext(GetType().ToString(), true))
                {
                    var item = new ListMedicationUnitFactory(objectContext).FindObject(unitUid);

                    if (item != null)
                    {
                        return new MedicationUnitDto
                        {
                            DisplayOrder = item.DisplayOrder,
                            ExternalID = item.ExternalID,
                            Id = item.MedicationUnitUid,
                            Name = item.Name,
                            Notes = item.Notes,
                            PatientInstructions = item.PatientInstructions,
                            PrescriptionText = item.PrescriptionText,
                            ProfessionalInstructions = item.ProfessionalInstructions
                        };
                    }
                }
            }

            return _listMedicationRepository.FindMedicationUnit(text);
        }

        /// <summary>
        /// Maps the lowercased first word of the order text to a fixed system action, so "Take 1
        /// tablet" selects the Take action. Any other first word, including one with attached
        /// punctuation, returns null before a context is opened.
        /// </summary>
        private MedicationActionDto GetAction(DosingOrder dosingOrder)
        {
            if (string.IsNullOrEmpty(dosingOrder.FullOrderText)) return null;

            var actionGuid = Guid.Empty;
            var action = dosingOrder.FullOrderText
                .Split(' ')
                .FirstOrDefault()
                .ToLower();

            switch (action)
            {
                case "administer":
                    actionGuid = SystemGuid.MedicationAction_Administer;
                    break;
                case "apply":
                    actionGuid = SystemGuid.MedicationAction_Apply;
                    break;
                case "chew":
                    actionGuid = SystemGuid.MedicationAction_Chew;
                    break;
                case "give":
                    actionGuid = SystemGuid.MedicationAction_Give;
                    break;
                case "infuse":
                    actionGuid = SystemGuid.MedicationAction_Infuse;
                    break;
                case "inhale":
                    actionGuid = SystemGuid.MedicationAction_Inhale;
                    break;
                case "inject":
                    actionGuid = SystemGuid.MedicationAction_Inject;
                    break;
                case "insert":
                    actionGuid = SystemGuid.MedicationAction_Insert;
                    break;
                case "instill":
                    actionGuid = SystemGuid.MedicationAction_Instill;
                    break;
                case "spray":
                    actionGuid = SystemGuid.MedicationAction_Spray;
                    break;
                case "swallow":
                    actionGuid = SystemGuid.MedicationAction_Swallow;
                    break;
                case "take":
                    actionGuid = SystemGuid.MedicationAction_Take;
                    break;
                case "use":
                    actionGuid = SystemGuid.MedicationAction_Use;
                    break;
                default:
                    return null;
            }

            // Returns null when the system action id has no list entry.
            using (ObjectContext objectContext = _dbContextProvider.DBContext.GetObjectContext(GetType().ToString(), true))
            {
                var item = new ListMedicationActionFactory(objectContext).FindObject(actionGuid);

                return item == null ?
                    null : new MedicationActionDto
                    {
                        DisplayOrder = item.DisplayOrder,
                        ExternalID = item.ExternalID,
                        Id = item.MedicationActionUid,
                        Name = item.Name,
                        Notes = item.Notes
                    };
            }
        }
    }
}
