/*
 * Builds side-by-side comparison rows for medications and allergies, where each input list holds
 * one item per compared message, in the same order. Each MapToRxMessageCompare overload emits an
 * RxMessageCompareDto only for fields that are non-empty in at least one message. Its Value holds
 * one formatted string per message, in input order. For some fields, Highlight marks a
 * case-insensitive difference from the first message. The medication overload hands nested parts
 * to the other overloads by projecting each medication to its child, so message positions stay
 * aligned. Array-valued parts are either expanded element by element or grouped by date type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class RxMessageCompare<T> where T : RxMessageBody
    {

        /// <summary>
        /// Rows are appended in the fixed order of the checks below, so that order is the display
        /// order. Highlight compares each message against x[0] after ToLower. For example, "Take 1
        /// daily" and "take 1 DAILY" give false, but a null in x[0] next to any non-null value
        /// gives true.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication> x, string section, int? number = null) {
            var xZ = new List<RxMessageCompareDto>();
            // Every projected list passed to the nested overloads has the same Count as x. For a
            // non-empty x, those lists are non-empty too, though they may hold only nulls.
            if (x == null || x.Count == 0) { return xZ; }
            // A message whose medication or field is missing still occupies its slot in Value as
            // null, so columns never shift.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.DrugDescription)))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "DrugDescription", Value = x.Select(t => t?.DrugDescription).ToArray(), Highlight = x.Exists(t => x[0]?.DrugDescription?.ToLower() != t?.DrugDescription?.ToLower()) });
            if (x.Exists(t => !string.IsNullOrEmpty(t?.Directions)))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Directions", Value = x.Select(t => t?.Directions).ToArray(), Highlight = x.Exists(t => x[0]?.Directions?.ToLower() != t?.Directions?.ToLower()) });
            // Quantity, DaysSupply and the refill arrays are compared after formatting, so two
            // arrays that format to the same text count as equal.
            if (x.Exists(t => t?.Quantity != null && t?.Quantity?.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Quantity", Value = x.Select(t => QuantityToString(t?.Quantity)).ToArray(), Highlight = x.Exists(t => QuantityToString(x[0]?.Quantity)?.ToLower() != QuantityToString(t?.Quantity)?.ToLower()) });
            if (x.Exists(t => t?.DaysSupply != null && t?.DaysSupply?.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Days Supply", Value = x.Select(t => DaysSupplyToString(t?.DaysSupply)).ToArray(), Highlight = x.Exists(t => DaysSupplyToString(x[0]?.DaysSupply)?.ToLower() != DaysSupplyToString(t?.DaysSupply)?.ToLower()) });
            // This row and the next both use the caption "Refills" and can both appear. This one
            // always formats with the qualifier "P"; the next uses each message's own
            // NumberOfRefillsQualifier.
            if (x.Exists(t => t?.PharmacyRequestedRefills != null && t?.PharmacyRequestedRefills?.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Refills", Value = x.Select(t => RefillsToString(t?.PharmacyRequestedRefills, "P")).ToArray(), Highlight = x.Exists(t => RefillsToString(x[0]?.PharmacyRequestedRefills, "P")?.ToLower() != RefillsToString(t?.PharmacyRequestedRefills, "P")?.ToLower()) });
            if (x.Exists(t => t?.NumberOfRefills != null && t?.NumberOfRefills?.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Refills", Value = x.Select(t => RefillsToString(t?.NumberOfRefills, t?.NumberOfRefillsQualifier)).ToArray(), Highlight = x.Exists(t => RefillsToString(x[0]?.NumberOfRefills, x[0]?.NumberOfRefillsQualifier)?.ToLower() != RefillsToString(t?.NumberOfRefills, t?.NumberOfRefillsQualifier)?.ToLower()) });
            if (x.Exists(t => t?.RefillsRemaining != null && t?.RefillsRemaining?.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Refills Remaining", Value = x.Select(t => RefillsToString(t?.RefillsRemaining, null)).ToArray(), Highlight = x.Exists(t => RefillsToString(x[0]?.RefillsRemaining, null)?.ToLower() != RefillsToString(t?.RefillsRemaining, null)?.ToLower()) });
            // No Highlight is set for notes, nor for several rows further down, so differences
            // there are shown but not flagged.
            if (x.Exists(t => t?.Note != null && t?.Note?.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Notes To Pharmacy", Value = x.Select(t => NoteToString(t?.Note)).ToArray() });
            // Value and Highlight both use the decoded substitution text.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.Substitutions)))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Substitutions", Value = x.Select(t => RxMessageCodes.SubstitutionCode(t?.Substitutions)).ToArray(), Highlight = x.Exists(t => RxMessageCodes.SubstitutionCode(x[0]?.Substitutions)?.ToLower() != RxMessageCodes.SubstitutionCode(t?.Substitutions)?.ToLower()) });
            // Only element 0 of HistoryPrescriberOrderNumber is shown or compared.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.HistoryPrescriberOrderNumber?[0])))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Prescriber Order Number", Value = x.Select(t => t?.HistoryPrescriberOrderNumber?[0]).ToArray(), Highlight = x.Exists(t => x[0]?.HistoryPrescriberOrderNumber?[0]?.ToLower() != t?.HistoryPrescriberOrderNumber?[0]?.ToLower()) });
            // A null medication projects to a null entry, which keeps the nested rows aligned with
            // the outer messages.
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.DrugCoded).ToList(), section, number));
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.DateTimes).ToList(), section, number));
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.Diagnosis).ToList(), section, number));
            if (x.Exists(t => !string.IsNullOrEmpty(t?.PriorAuthorizationNumber)))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Prior Authorization Number", Value = x.Select(t => PriorAuthorizationNumberToString(t?.PriorAuthorizationNumber, t?.PriorAuthorizationQualifier)).ToArray() });
            if (x.Exists(t => t?.PriorAuthorizationStatus != null && t?.PriorAuthorizationStatus?.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Prior Authorization Status", Value = x.Select(t => PriorAuthorizationStatusToString(t?.PriorAuthorizationStatus)).ToArray() });
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.DrugUseEvaluations).ToList(), section, number));
            if (x.Exists(t => t?.DrugCoverageStatusCode != null && t?.DrugCoverageStatusCode?.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Drug Coverage Status", Value = x.Select(t => DrugCoverageStatusCodeToString(t?.DrugCoverageStatusCode)).ToArray() });
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.Sig).ToList(), section, number));
            // The party sub-sections get a suffixed section name and a null Number. Pharmacy and
            // Prescriber reach null through the parameter default, the same as the explicit nulls
            // on Patient and HistorySource.
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.Patient).ToList(), section + "-Patient", null));
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.Pharmacy).ToList(), section + "-Pharmacy"));
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.Prescriber).ToList(), section + "-Prescriber"));
            xZ.AddRange(MapToRxMessageCompare(x.Select(t => t?.HistorySource).ToList(), section + "-HistorySource", null));
            if (x.Exists(t => !string.IsNullOrEmpty(t?.CurrentTreatmentCycle)))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Current Treatment Cycle", Value = x.Select(t => t?.CurrentTreatmentCycle).ToArray() });
            if (x.Exists(t => !string.IsNullOrEmpty(t?.DeliveryRequest)))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Delivery Request", Value = x.Select(t => RxMessageCodes.DeliveryRequest(t?.DeliveryRequest)).ToArray() });
            if (x.Exists(t => !string.IsNullOrEmpty(t?.DeliveryLocation)))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Delivery Location", Value = x.Select(t => RxMessageCodes.DeliveryLocation(t?.DeliveryLocation)).ToArray() });
            return xZ;
        }
        /// <summary>
        /// Walks the allergy arrays by index, one comparison pass per position. When i is past the
        /// end of a message's array, or the array is null, that message contributes null at that
        /// position. GetMax is evaluated again on every loop test.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxAllergy[]> x, string section, int? number = null) {
            var xZ = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) { return xZ; }
            for (var i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
                xZ.AddRange(MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section, number));
            return xZ;
        }
        /// <summary>
        /// Each allergy position produces its own row with the same caption, so repeated allergy
        /// rows can only be told apart by their order.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxAllergy> x, string section, int? number = null)
        {
            var xZ = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) { return xZ; }
            if (x.Exists(t => !string.IsNullOrEmpty(AllergyToString(t))))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Allergy Or Adverse Reaction", Value = x.Select(t => AllergyToString(t)).ToArray() });
            return xZ;
        }
        /// <summary>
        /// Uses the same index-by-index expansion as the allergy arrays. With arrays of lengths 2
        /// and 1, the second pass compares element 1 of the first message against null.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxDrugCoded[]> x, string section, int? number = null) {
            var xZ = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) { return xZ; }
            for (var i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
                xZ.AddRange(MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section, number));
            return xZ;
        }
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxDrugCoded> x, string section, int? number = null)
        {
            var xZ = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) { return xZ; }
            // Value shows the decoded schedule through RxMessageCodes, but Highlight compares the
            // raw codes.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.DEASchedule)))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "DEASchedule", Value = x.Select(t => RxMessageCodes.NCPDP_DEASchedule(t?.DEASchedule)).ToArray(), Highlight = x.Exists(t => x[0]?.DEASchedule?.ToLower() != t?.DEASchedule?.ToLower()) });
            // Strength, ProductCode and DrugDBCode only need a non-null object to produce a row;
            // the object's content is not checked first.
            if (x.Exists(t => t?.Strength != null))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Strength", Value = x.Select(t => StrengthToString(t?.Strength)).ToArray(), Highlight = x.Exists(t => StrengthToString(x[0]?.Strength)?.ToLower() != StrengthToString(t?.Strength)?.ToLower()) });
            if (x.Exists(t => t?.ProductCode != null))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Product Code", Value = x.Select(t => ProductCodeToString(t?.ProductCode)).ToArray(), Highlight = x.Exists(t => ProductCodeToString(x[0]?.ProductCode)?.ToLower() != ProductCodeToString(t?.ProductCode)?.ToLower()) });
            if (x.Exists(t => t?.DrugDBCode != null))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "DrugDB Code", Value = x.Select(t => DrugDBCodeToString(t?.DrugDBCode)).ToArray() });
            return xZ;
        }
        /// <summary>
        /// Collects every distinct DateType across all messages, in first-seen order, then emits
        /// one row per type. For example, message A with types p and q and message B with only q
        /// give rows p and q. Row p's Value is then A's formatted p entry followed by null.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxDateTime[]> x, string section, int? number = null) {
            var xZ = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) { return xZ; }
            var y = new List<RxMedication.RxDateType>();
            foreach (var i in x)
                if (i != null && i.Length > 0)
                    foreach (var j in i)
                        if (!y.Contains(j.DateType))
                            y.Add(j.DateType);
            // For each message, only the first entry of the given type is formatted, wrapped in a
            // one-item list for DateTimeToString. A later entry of the same type in that message
            // is ignored.
            foreach (var i in y)
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = RxMessageCodes.DateType(i), Value = x.Select(t => t == null || t.Length == 0 ? null : t.Where(t2 => t2.DateType == i).Select(t2 => RxMessageCompare<T>.DateTimeToString(new List<RxMedication.RxDateTime> { t2 })).FirstOrDefault()).ToArray() });
            return xZ;
        }
        /// <summary>
        /// All of a message's diagnoses are formatted together into one string, so a single
        /// Diagnosis row covers every code and no per-item Highlight is computed.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxDiagnosis[]> x, string section, int? number = null) {
            var xZ = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) { return xZ; }
            if (x.Exists(t => t != null && t.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Diagnosis", Value = x.Select(t => RxMessageCompare<T>.DiagnosisToString(t)).ToArray() });
            return xZ;
        }
        /// <summary>
        /// Drug use evaluations are handled like diagnoses: one row is emitted when any message has
        /// at least one evaluation, and a null or empty array still fills its slot through
        /// DrugUseEvaluationToString.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxDrugUseEvaluation[]> x, string section, int? number = null) {
            var xZ = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) { return xZ; }
            if (x.Exists(t => t != null && t.Length > 0))
                xZ.Add(new RxMessageCompareDto() { Section = section, Number = number, Caption = "Drug Use Evaluation", Value = x.Select(t => RxMessageCompare<T>.DrugUseEvaluationToString(t)).ToArray() });
            return xZ;
        }
    }
}
