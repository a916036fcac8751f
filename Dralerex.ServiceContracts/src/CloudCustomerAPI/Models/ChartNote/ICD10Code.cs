/*
 * Models an ICD-10 code that can carry a list of additional codes, built one level deep by the
 * constructors, plus flags about whether additional codes exist or are required. ToString returns
 * the code itself.
 */
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    public class ICD10Code
    {
        public ICD10Code()
        {

        }

        /// <summary>
        /// Leaves AdditionalCodes null.
        /// </summary>
        public ICD10Code(string icd10Code)
        {
            Code = icd10Code;
        }

        /// <summary>
        /// Always creates AdditionalCodes, so it is an empty list rather than null when
        /// additionalCodes is null or empty; each entry becomes a child built by the one-argument
        /// constructor, whose own AdditionalCodes stays null. Duplicate entries are kept.
        /// </summary>
        public ICD10Code(string icd10Code, string[] additionalCodes)
        {
            Code = icd10Code;
            AdditionalCodes = new List<ICD10Code>();
            if (additionalCodes != null && additionalCodes.Length > 0)
            {
                foreach (string additionalCode in additionalCodes)
                {
                    ICD10Code code = new ICD10Code(additionalCode);
                    AdditionalCodes.Add(code);
                }
            }
        }

        public string ID { get; set; }
        public string ParentID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string LongDescription { get; set; }
        /// <summary>
        /// Obsolete since 7.9
        /// </summary>
        public string AssessmentID { get; set; }
        public string ChargeCaptureAssessmentID { get; set; }
        public List<ICD10Code> AdditionalCodes { get; set; }
        /// <summary>
        /// Set on its own and not derived from AdditionalCodes, so the two can disagree.
        /// </summary>
        public bool HasAdditionalCodes { get; set; }
        public bool HasRequiredAdditionalCodes { get; set; }
        public bool IsRequiredAdditionalCode { get; set; }
        public string ExtVocabularyTypeID { get; set; }
        public string DiagnosisSynonymID { get; set; }
        public DateTime DiagnosisDateTime { get; set; }

        public override string ToString()
        {
            return Code;
        }
    }
}
