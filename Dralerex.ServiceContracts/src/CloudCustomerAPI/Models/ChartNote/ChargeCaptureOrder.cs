/*
 * Models one order billed from a chart note: its external vocabulary code, up to four modifiers
 * held as separate code, ID and description fields, an optional multiplier, and the assessments it
 * is linked to. ICDOrderLinks turns the AssessmentLinks list into a short comma-separated ICD
 * summary in Sequence order, and ToString yields the order's code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    public class ChargeCaptureOrder
    {
        public string ChargeCaptureOrderID { get; set; }
        public string ChartNoteID { get; set; }
        /// <summary>
        /// True = Get billed, False = Not Get Billed.
        /// </summary>
        public bool IsBillable { get; set; }
        /// <summary>
        ///     Can be used to display data like 01-10-2023 [ICD-10-CM]
        /// </summary>
        public string ExtVocabularyTypeID { get; set; }
        public string ExtVocabularyCode { get; set; }
        public string ExtVocabularyDescription { get; set; }
        public string OIDAbbreviation { get; set; }
        /// <summary>
        /// Nullable, so an order can carry no multiplier at all, unlike ServiceCategory's
        /// non-nullable ExtVocabularyMultiplier.
        /// </summary>
        public decimal? Multiplier { get; set; }
        public string Modifier1_Code { get; set; }
        public string Modifier2_Code { get; set; }
        public string Modifier3_Code { get; set; }
        public string Modifier4_Code { get; set; }
        public string Modifier1_ID { get; set; }
        public string Modifier2_ID { get; set; }
        public string Modifier3_ID { get; set; }
        public string Modifier4_ID { get; set; }
        public string Modifier1_Description { get; set; }
        public string Modifier2_Description { get; set; }
        public string Modifier3_Description { get; set; }
        public string Modifier4_Description { get; set; }
        public string HL7CodeType { get; set; }
        public string NDCCode { get; set; }
        public string ConceptSubTypeID { get; set; }
        public List<ChargeCaptureAssessmentChargeCaptureOrderLink> AssessmentLinks { get; set; }
        public DateTime OrderDate { get; set; }

        /// <summary>
        /// Rebuilt on every read with no caching, so changes to AssessmentLinks show up at once;
        /// returns an empty string when the list is null or empty.
        /// </summary>
        public string ICDOrderLinks
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (AssessmentLinks != null && AssessmentLinks.Count > 0)
                {
                    int i = 0;
                    // Links are sorted by Sequence before the cap below, so the kept codes are the
                    // lowest-sequenced ones, not the first ones added.
                    foreach (ChargeCaptureAssessmentChargeCaptureOrderLink link in AssessmentLinks.OrderBy(link => link.Sequence))
                    {
                        // i counts codes already appended, so at most eight are kept: with ten
                        // links, the ninth finds i equal to 8 and leaves the loop, giving "A, B,
                        // C, D, E, F, G, H".
                        if (i > 7)
                        {
                            break;
                        }

                        // The separator is written only once the builder holds text; a null or
                        // empty first code adds nothing, so the next code is still written without
                        // a leading comma.
                        if (sb.Length == 0)
                        {
                            sb.Append(link.IcdCode);
                        }
                        else
                        {
                            sb.Append(", ").Append(link.IcdCode);
                        }
                        i++;
                    }
                }

                return sb.ToString();
            }
        }

        public override string ToString()
        {
            return ExtVocabularyCode;
        }
    }
}
