/*
 * Wraps one parsed chart medication for reconciliation, derives its mapping ids, and orders it
 * against other entries. The constructor builds the ids once: one each for the NDC and RxNorm
 * coded values, and one for an unsupported code only when neither gave an id. GetMedicationIds
 * returns them in NDC, RxNorm, unsupported order, and MedicationMappedImportMedications collects
 * them for its lookup and ranks them by system. CompareByName and CompareByDate order entries by
 * the trimmed description-and-date text and by the start date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FrameworkBO.Util.ChartDocParsing;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocumentHistory
{
    public class ChartDocumentHistoryMedication : IPrmComparable
    {
        /// <summary>
        /// Maps a code system identifier, or the empty string for the unsupported code, to its id,
        /// so there is at most one id per system.
        /// </summary>
        private readonly Dictionary<string, string> medicationIds;
        /// <summary>
        /// Reverse map from each id back to the coded value it was built from.
        /// </summary>
        private readonly Dictionary<string, CodedValue> medicationCodes;

        public ChartDocumentHistoryMedication(ChartDocument_Medication medication, ChartDocument_DocumentInformation documentInformation)
        {
            Medication = medication;
            DocumentInformation = documentInformation;
            MyUid = Guid.NewGuid();
            medicationIds = new Dictionary<string, string>();
            medicationCodes = new Dictionary<string, CodedValue>();
            // Must follow the dictionary assignments, since it fills them. It also reads
            // Medication, so a null medication throws here.
            CreatlanleRiationIds();
        }

        /// <summary>
        /// Returns null when the system has no id; a null key throws ArgumentNullException.
        /// </summary>
        public string GetMapImportMedicationId(string codeSystemIdentifier)
        {
            string medicationId;
            medicationIds.TryGetValue(codeSystemIdentifier, out medicationId);
            return medicationId;
        }

        public CodedValue GetCodedValue(string medicationId)
        {
            CodedValue v;
            medicationCodes.TryGetValue(medicationId, out v);
            return v;
        }

        /// <summary>
        /// Returns the unsupported-code id only when neither an NDC nor an RxNorm id exists. In
        /// that case the empty key is the only possible entry, so the ordered First picks it.
        /// </summary>
        public string GetMapImportMedicationIdForUnknown()
        {
            if (medicationIds.ContainsKey("2.16.840.1.113883.6.69")) //NDC
            {
                return null;
            }
            if (medicationIds.ContainsKey("2.16.840.1.113883.6.88")) //RXNORM
            {
                return null;
            }
            if (!medicationIds.Any())
            {
                return null;
            }
            return medicationIds.OrderBy(v => v.Key).First().Value;
        }

        /// <summary>
        /// Order is NDC, RxNorm, then the unsupported id; the unsupported id never appears together
        /// with either of the other two.
        /// </summary>
        public List<string> GetMedicationIds()
        {
            var tupleIds = new List<string>();
            string id = GetMapImportMedicationId("2.16.840.1.113883.6.69");
            if (!string.IsNullOrEmpty(id))
            {
                tupleIds.Add(id);
            }
            id = GetMapImportMedicationId("2.16.840.1.113883.6.88");
            if (!string.IsNullOrEmpty(id))
            {
                tupleIds.Add(id);
            }
            id = GetMapImportMedicationIdForUnknown();
            if (!string.IsNullOrEmpty(id))
            {
                tupleIds.Add(id);
            }
            return tupleIds;
        }

        public ChartDocument_Medication Medication { get; private set; }
        public ChartDocument_DocumentInformation DocumentInformation { get; private set; }

        /// <summary>
        /// A new Guid is set per instance in the constructor, so two wrappers of the same
        /// medication get different uids.
        /// </summary>
        public Guid MyUid { get; set; }

        /// <summary>
        /// For example, description "Aspirin" with no start date builds "Aspirin " and returns
        /// "Aspirin". A start date adds " [date time]" in the current culture's short formats, and
        /// no description with no date gives null.
        /// </summary>
        public string GetAsTextString()
        {
            var sb = new StringBuilder();
            if (Medication != null)
            {
                if (!string.IsNullOrEmpty(Medication.Description))
                {
                    sb.Append(Medication.Description).Append(" ");
                }
                if (Medication.StartDate.HasValue)
                {
                    sb.Append(" [" + Medication.StartDate.Value.ToShortDateString() + " " + Medication.StartDate.Value.ToShortTimeString() + "]");
                }
            }
            return Normalize(sb.ToString());
        }

        /// <summary>
        /// Compares the case-insensitive text first, where null text sorts before any string; on a
        /// tie, start dates decide, with an undated entry before a dated one. The right side must
        /// be a ChartDocumentHistoryMedication, or the cast throws InvalidCastException.
        /// </summary>
        public int CompareByName(IPrmComparable rightSide)
        {
            if (rightSide == null)
            {
                return 1;
            }
            int compare = string.Compare(GetAsTextString(), ((ChartDocumentHistoryMedication)rightSide).GetAsTextString(), true);
            if (compare != 0)
            {
                return compare;
            }
            DateTime? lhsDateTime = Medication.StartDate;
            DateTime? rhsDateTime = ((ChartDocumentHistoryMedication)rightSide).Medication.StartDate;
            if (lhsDateTime == rhsDateTime)
            {
                return 0;
            }
            if (lhsDateTime == null)
            {
                return -1;
            }
            if (rhsDateTime == null)
            {
                return 1;
            }
            return DateTime.Compare(Convert.ToDateTime(lhsDateTime), Convert.ToDateTime(rhsDateTime));
        }

        public int CompareByDate(IPrmComparable rightSide)
        {
            if (rightSide == null)
            {
                return 1;
            }
            DateTime? lhsStartDateTime = Medication.StartDate;
            DateTime? rhsStartDateTime = ((ChartDocumentHistoryMedication)rightSide).Medication.StartDate;
            int compare = 0;
            if (lhsStartDateTime != null && rhsStartDateTime != null)
            {
                // Operands are swapped so a later start date sorts first, newest to oldest.
                compare = DateTime.Compare(Convert.ToDateTime(rhsStartDateTime), Convert.ToDateTime(lhsStartDateTime));
            }
            else
            {
                if (lhsStartDateTime == null && rhsStartDateTime == null)
                {
                    compare = 0;
                }
                if (lhsStartDateTime == null && rhsStartDateTime != null)
                {
                    // An undated left side sorts before a dated right side.
                    compare = -1;
                }
                if (lhsStartDateTime != null && rhsStartDateTime == null)
                {
                    compare = 1;
                }
            }
            // Equal or both-missing dates fall back to the case-insensitive text comparison.
            if (compare == 0)
            {
                return string.Compare(GetAsTextString(), ((ChartDocumentHistoryMedication)rightSide).GetAsTextString(), true);
            }
            return compare;
        }

        private static string Normalize(string s)
        {
            if (s == null)
            {
                return null;
            }
            // TrimEnd with an empty array trims trailing white space, so text made only of spaces
            // becomes null.
            if (s.TrimEnd(new char[0]) == string.Empty)
            {
                return null;
            }
            return s.TrimEnd(new char[0]);
        }

        private void CreatlanleRiationIds()
        {
            // Stays true unless the NDC or RxNorm coded value yields an id, and gates the
            // unsupported-code fallback below.
            var unsupportedCode = true;
            var codedValue = Medication.CodedValue("2.16.840.1.113883.6.69");
            if (codedValue != null)
            {
                string mapImportMedicationId = MedicationMappedImportMedications.CreateMapImportMedicationId(codedValue);
                if (!string.IsNullOrEmpty(mapImportMedicationId))
                {
                    medicationIds.Add("2.16.840.1.113883.6.69", mapImportMedicationId);
                    medicationCodes.Add(mapImportMedicationId, codedValue);
                    unsupportedCode = false;
                }
            }

            codedValue = Medication.CodedValue("2.16.840.1.113883.6.88");
            if (codedValue != null)
            {
                string mapImportMedicationId = MedicationMappedImportMedications.CreateMapImportMedicationId(codedValue);
                if (!string.IsNullOrEmpty(mapImportMedicationId))
                {
                    medicationIds.Add("2.16.840.1.113883.6.88", mapImportMedicationId);
                    medicationCodes.Add(mapImportMedicationId, codedValue);
                    unsupportedCode = false;
                }
            }

            // The unsupported code is stored under an empty key, outside the NDC and RxNorm
            // slots, so GetMapImportMedicationIdForUnknown returns it.
            if (unsupportedCode)
            {
                //only do if we didn't have a supported code.
                codedValue = Medication.GetUnsupportedCodeIfNoSupportedCodesFound();
                if (codedValue != null)
                {
                    string mapImportMedicationId = MedicationMappedImportMedications.CreateMapImportMedicationId(codedValue);
                    if (!string.IsNullOrEmpty(mapImportMedicationId))
                    {
                        medicationIds.Add(string.Empty, mapImportMedicationId);
                        medicationCodes.Add(mapImportMedicationId, codedValue);
                    }
                }
            }
        }

        /// <summary>
        /// Renders the entry through ChartDocumentHistoryMedicationHtml and returns its HTML.
        /// </summary>
        public static string ViewHtml(ChartDocumentHistoryMedication chartDocumentHistoryMedication, ObjectContext objectContext)
        {
            var x = new ChartDocumentHistoryMedicationHtml(chartDocumentHistoryMedication);
            return x.GetAsHtml();
        }
    }
}
