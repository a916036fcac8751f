/*
 * The three patient methods resolve a patient and visit and share Details, which builds age,
 * gender, vitals and body surface area; LastVital picks each vital and OrderDate dates it. The two
 * CreateMaxMinInformation overloads turn a dose range row or a weight based range into one line
 * through Text, Range, Limit and Join, which drop empty parts. GetWeightBasedDoseRanges reports a
 * failure through its out parameter instead of throwing. GetPatientDosingDetails and
 * GetPatientDosingDetailsForVisit return null when the patient, or the visit, is not found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using AppService.Core.Models.Dosing;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Rx
{
    /// <summary>
    /// The dosing calculator's patient details and dose range texts. A patient's details are the age in days (at the
    /// visit's date for a visit), gender, the last metric weight and height of the vitals (of the visit, else the last
    /// ones recorded up to its date) and the body surface area they give (Mosteller); the comprehensive details add the
    /// ICD-10 codes of the visit's diagnoses. The weight based dose ranges of a drug are the pediatric dose ranges of
    /// the drug database (NDD_LoadGenericPediatricDoseRangeChecking) that carry weight limits.
    /// </summary>
    public class RxDosingService : IRxDosingService
    {
        public PatientDosingDetailsDto GetPatientDosingDetails(ObjectContext objectContext, Guid patientId)
        {
            // Without a visit the age and vitals are taken as of now.
            return Details(objectContext, patientId, null);
        }

        public PatientDosingDetailsDto GetPatientDosingDetailsForVisit(ObjectContext objectContext, Guid visitId)
        {
            // Null when the visit is not found; the patient comes from the visit.
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            return visit == null ? null : Details(objectContext, visit.PatientUid, visit);
        }

        public PatientDosingDetailsDto GetComprehensiveDosingDetails(ObjectContext objectContext, Guid? patientId, Guid? visitId)
        {
            // A visit id that is not found leaves visit null, so the given patientId is used
            // instead; a found visit's patient wins over patientId.
            Visit visit = visitId.HasValue ? new VisitFactory(objectContext).FindObject(visitId.Value) : null;
            Guid? patient = visit?.PatientUid ?? patientId;
            if (!patient.HasValue)
                return null;
            PatientDosingDetailsDto details = Details(objectContext, patient.Value, visit);
            // Diagnoses with IsDelete true or no ICD-10 code are skipped; codes keep DisplayOrder
            // and each appears once; without a visit the list is empty.
            details.IcdCodes = visit == null ? new List<string>() : new VisitDiagnosisFactory(objectContext).Find("VisitUid = {0}", visit.VisitUid).Cast<VisitDiagnosis>()
                .Where(d => !(d.Row["IsDelete"] is true) && !string.IsNullOrEmpty(d.Code10))
                .OrderBy(d => d.DisplayOrder).Select(d => d.Code10).Distinct().ToList();
            return details;
        }

        private static PatientDosingDetailsDto Details(ObjectContext objectContext, Guid patientId, Visit visit)
        {
            Person person = new PersonFactory(objectContext).FindObject(patientId);
            if (person == null)
                return null;
            // For a visit, asOf is the last tick of its day, so vitals recorded at any time that
            // day still count.
            DateTime asOf = visit == null ? DateTime.Now : visit.VisitDate.DateTime.Date.AddDays(1).AddTicks(-1);
            // Age is whole days from birth date to asOf's date, e.g. born ten days before gives
            // 10; no birth date, or one after asOf, gives 0.
            var details = new PatientDosingDetailsDto
            {
                PatientId = patientId,
                VisitId = visit?.VisitUid,
                Gender = person.Gender?.Name,
                AgeInDays = person.IsDBNullValue("Birthdate") || person.Birthdate.DateTime > asOf ? 0 : (int)(asOf.Date - person.Birthdate.DateTime.Date).TotalDays
            };
            // Each vital is looked up on its own, so weight and height can come from different
            // orders and dates.
            var weight = LastVital(objectContext, patientId, visit, asOf, SystemGuid.Vital_MetricWeight);
            var height = LastVital(objectContext, patientId, visit, asOf, SystemGuid.Vital_MetricHeight);
            details.WeightKg = weight?.Item1;
            details.WeightDate = weight?.Item2;
            details.HeightCm = height?.Item1;
            details.HeightDate = height?.Item2;
            // Both must be present and above zero; e.g. 20 kg and 110 cm give sqrt(2200 / 3600) =
            // 0.7817, rounded to 0.78 m².
            if (details.WeightKg > 0 && details.HeightCm > 0)
                details.BodySurfaceArea = Math.Round((decimal)Math.Sqrt((double)(details.WeightKg.Value * details.HeightCm.Value) / 3600), 2);
            return details;
        }

        /// <summary>The metric value of the vital item and its order's date: the visit's, else the last one up to asOf.</summary>
        private static Tuple<decimal, DateTime?> LastVital(ObjectContext objectContext, Guid patientId, Visit visit, DateTime asOf, Guid observationItemUid)
        {
            // Every value of the item on the patient's orders is read, keeping those whose
            // MetricValue1 is a decimal; each value's order is fetched to date it, values dated
            // after asOf are dropped while undated ones stay, and the visit's own values rank
            // first, then the newest, with undated ones last.
            var values = new ObservationValueFactory(objectContext).Find("ObservationItemUid = {0} AND ObservationOrder.PatientUid = {1}", observationItemUid, patientId)
                .Cast<ObservationValue>().Where(v => v.Row["MetricValue1"] is decimal)
                .Select(v => new { Value = (decimal)v.Row["MetricValue1"], v.VisitUid, Date = OrderDate(new ObservationOrderFactory(objectContext).FindObject(v.ObservationOrderUid)) })
                .Where(v => v.Date == null || v.Date <= asOf)
                .OrderByDescending(v => visit != null && v.VisitUid == visit.VisitUid).ThenByDescending(v => v.Date ?? DateTime.MinValue)
                .FirstOrDefault();
            // Null when no value qualifies.
            return values == null ? null : Tuple.Create(values.Value, values.Date);
        }

        private static DateTime? OrderDate(ObservationOrder order)
        {
            // The first of PerformDateTime, OrderDateTime and OrderDate, in that order, that holds
            // a DateTime; DBNull values are skipped, and a missing order gives null.
            return order == null ? null : new[] { "PerformDateTime", "OrderDateTime", "OrderDate" }.Select(c => order.Row[c]).OfType<DateTime>().Cast<DateTime?>().FirstOrDefault();
        }

        public IEnumerable<WeightBasedDoseRange> GetWeightBasedDoseRanges(ObjectContext objectContext, int gcnSeqNo, out string error)
        {
            error = null;
            try
            {
                // Only ranges with a minimum or maximum weight are kept, and ToList runs the query
                // inside the try so its errors are caught too.
                return NDD_GenericPediatricDoseRangeChecking.GetDoseRanges(objectContext, gcnSeqNo: gcnSeqNo).Cast<NDD_GenericPediatricDoseRangeChecking>()
                    .Where(r => !(r.Row["MasterMinWeightInGrams"] is DBNull) || !(r.Row["MasterMaxWeightInGrams"] is DBNull))
                    .Select(r => new WeightBasedDoseRange
                    {
                        MinAgeInDays = Text(r.Row["MasterMinAgeInDays"]),
                        MaxAgeInDays = Text(r.Row["MasterMaxAgeInDays"]),
                        MinWeightInGrams = Text(r.Row["MasterMinWeightInGrams"]),
                        MaxWeightInGrams = Text(r.Row["MasterMaxWeightInGrams"]),
                        LowDoseAmount = Text(r.Row["ModuleLowDose"]),
                        LowDoseAmountUnits = Text(r.Row["ModuleLowDoseUnits"]),
                        HighDoseAmount = Text(r.Row["ModuleHighDose"]),
                        HighDoseAmountUnits = Text(r.Row["ModuleHighDoseUnits"]),
                        LowDoseForm = Text(r.Row["ModuleLowDoseForm"]),
                        LowDoseFormUnits = Text(r.Row["ModuleLowDoseFormUnits"]),
                        HighDoseForm = Text(r.Row["ModuleHighDoseForm"]),
                        HighDoseFormUnits = Text(r.Row["ModuleHighDoseFormUnits"]),
                        NTEAmount = Text(r.Row["ModuleNTEDailyDoseStrength"]),
                        NTEAmountUnits = Text(r.Row["ModuleNTEDailyDoseStrengthUnits"]),
                        NTEForm = Text(r.Row["ModuleNTEDailyDoseForm"]),
                        NTEFormUnits = Text(r.Row["ModuleNTEDailyDoseFormUnits"]),
                        NTESingleDoseAmount = Text(r.Row["MasterNTEAmountPerSingleDose"]),
                        NTESingleDoseAmountUnits = Text(r.Row["MasterNTEAmountPerSingleDoseUnits"])
                    }).ToList();
            }
            catch (Exception e)
            {
                // On any exception the message goes to error and an empty sequence is returned;
                // error stays null on success.
                error = e.Message;
                return Enumerable.Empty<WeightBasedDoseRange>();
            }
        }

        /// <summary>
        /// The limits of a dose range as one line, e.g. "Dose: 5-10 mg/kg; Max single dose: 500 mg; Max per day: 2 g";
        /// with useAdjustedDoses the patient's adjusted doses in place of the range's own; an error row gives its error.
        /// </summary>
        public string CreateMaxMinInformation(NDD_DoseRangeChecking source, bool useAdjustedDoses)
        {
            if (source == null)
                return null;
            if (source.HasError)
                return source.ErrorMsg;
            // With useAdjustedDoses the Adjusted column is read when the table has one, else the
            // plain column; units always come from the plain columns.
            string Value(string column) => Text(source.Row[useAdjustedDoses && source.Row.Table.Columns.Contains("Adjusted" + column) ? "Adjusted" + column : column]);
            // The dose units prefer the high dose's and fall back to the low dose's.
            return Join(
                Range("Dose", Value("LowDose"), Value("HighDose"), Text(source.Row["HighDoseUnits"]) ?? Text(source.Row["LowDoseUnits"])),
                Limit("Max single dose", Value("MaximumSingleDose"), Text(source.Row["MaximumSingleDoseUnits"])),
                Limit("Max per day", Value("MaximumDosePerDay"), Text(source.Row["MaximumDosePerDayUnits"])),
                Limit("Max lifetime", Value("MaximumLifetimeDose"), Text(source.Row["MaximumLifetimeDoseUnits"])),
                Limit("Not to exceed per dose", Text(source.Row[useAdjustedDoses ? "AdjustedNTEAmountPerSingleDose" : "NTEAmountPerSingleDose"]), Text(source.Row["NTEAmountPerSingleDoseUnits"])));
        }

        /// <summary>The weight and age a weight based range holds for and its limits, as one line.</summary>
        public string CreateMaxMinInformation(WeightBasedDoseRange source)
        {
            if (source == null)
                return null;
            // Weight limits are shown in grams and age limits in days, as the range stores them.
            return Join(
                Range("Weight", source.MinWeightInGrams, source.MaxWeightInGrams, "g"),
                Range("Age", source.MinAgeInDays, source.MaxAgeInDays, "days"),
                Range("Dose", source.LowDoseAmount, source.HighDoseAmount, source.HighDoseAmountUnits ?? source.LowDoseAmountUnits),
                Range("Dose form", source.LowDoseForm, source.HighDoseForm, source.HighDoseFormUnits ?? source.LowDoseFormUnits),
                Limit("Not to exceed", source.NTEAmount, source.NTEAmountUnits),
                Limit("Not to exceed (form)", source.NTEForm, source.NTEFormUnits),
                Limit("Not to exceed per dose", source.NTESingleDoseAmount, source.NTESingleDoseAmountUnits));
        }

        private static string Text(object value)
        {
            if (value == null || value is DBNull)
                return null;
            // Decimals show up to four places without trailing zeros in invariant culture, e.g.
            // 2.5000 gives 2.5 and 12.34567 gives 12.3457; other values use Convert.ToString.
            string text = value is decimal d ? d.ToString("0.####", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            // Blank text becomes null so Range and Limit leave that part out.
            return string.IsNullOrWhiteSpace(text) ? null : text.Trim();
        }

        private static string Range(string label, string low, string high, string units)
        {
            // Both ends missing drops the whole part.
            if (low == null && high == null)
                return null;
            // E.g. 5 and 10 give 5-10, only 10 gives up to 10, and only 5, or 5 and 5, give 5.
            string range = low == null ? "up to " + high : high == null || high == low ? low : low + "-" + high;
            return label + ": " + range + (units == null ? string.Empty : " " + units);
        }

        private static string Limit(string label, string value, string units)
        {
            // A missing value drops the part; units are appended after a space when present.
            return value == null ? null : label + ": " + value + (units == null ? string.Empty : " " + units);
        }

        private static string Join(params string[] parts)
        {
            // Null parts are skipped, so with none left the result is an empty string.
            return string.Join("; ", parts.Where(p => p != null));
        }
    }
}
