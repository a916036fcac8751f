/*
 * Models an evaluation and management service chosen on a chart note: the selected external
 * vocabulary code and fee link, a duration, a multiplier, four modifier slots and the assessments
 * linked to it. MultiplierStr and ICDLinks are read-only views computed on each read, the first
 * from ExtVocabularyMultiplier and the second from LinkedAssessments in Sequence order.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    public class ServiceCategory
    {
        public string ServiceCategoryID { get; set; }
        public string SynonymDescription { get; set; }
        public bool IsPrimary { get; set; }
        public string SelectedCodeSynonymDescription { get; set; }
        /// <summary>
        ///     ex. AMB99214 - Total time 25-39 minutes
        /// </summary>
        public string SelectedExternalVocabCodeDescription { get; set; }
        /// <summary>
        ///     ex. AMB99214
        /// </summary>
        public string SelectedExternalVocabCode { get; set; }
        /// <summary>
        ///     ID to a specific external fee entry (Unique ID).  When a multiplier is used, this is the base record used.
        /// </summary>
        public string SelectedExternalVocabLinkID { get; set; }
        /// <summary>
        /// Nullable; its unit is given by DurationUnitSynonymID.
        /// </summary>
        public short? Duration { get; set; }
        /// <summary>
        ///     ID to the CodeSynonym that represents the duration unit (days, minutes, etc.)
        /// </summary>
        public string DurationUnitSynonymID { get; set; }
        public decimal ExtVocabularyMultiplier { get; set; }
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
        public DateTime EvaluationManagementDate { get; set; }
        public List<ChargeCaptureAssessmentEvaluationManagementServiceCategoryLink> LinkedAssessments { get; set; }

        /// <summary>
        /// The cast to int drops the fraction toward zero instead of rounding: 2.9 gives "2", 0.5
        /// gives "0" and -2.9 gives "-2"; a value beyond int's range throws OverflowException.
        /// </summary>
        public string MultiplierStr => ((int)ExtVocabularyMultiplier).ToString();

        /// <summary>
        /// Unlike ChargeCaptureOrder.ICDOrderLinks there is no cap, so every linked code appears,
        /// sorted by Sequence and joined by ", "; a null or empty LinkedAssessments gives an empty
        /// string.
        /// </summary>
        public string ICDLinks
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (LinkedAssessments != null && LinkedAssessments.Count > 0)
                {
                    foreach (ChargeCaptureAssessmentEvaluationManagementServiceCategoryLink link in LinkedAssessments.OrderBy(link => link.Sequence))
                    {
                        // Example: a link with Sequence 2 and code "B" plus one with Sequence 1
                        // and code "A" give "A, B".
                        if (sb.Length == 0)
                        {
                            sb.Append(link.IcdCode);
                        }
                        else
                        {
                            sb.Append(", ").Append(link.IcdCode);
                        }
                    }
                }

                return sb.ToString();
            }
        }
    }
}
