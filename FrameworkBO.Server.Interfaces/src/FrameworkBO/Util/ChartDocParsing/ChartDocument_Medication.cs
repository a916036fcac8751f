using System;
using System.Collections.Generic;
using System.Linq;

namespace FrameworkBO.Util.ChartDocParsing
{
    /// <summary>
    /// A medication of a clinical document: its codes (NDC, RxNorm or others), description, sig, dates and status.
    /// </summary>
    public class ChartDocument_Medication
    {
        private const string NdcOid = "2.16.840.1.113883.6.69";
        private const string RxNormOid = "2.16.840.1.113883.6.88";

        public List<CodedValue> CodedValues { get; set; } = new List<CodedValue>();
        public CodedValue CodedStatus { get; set; }
        public string Description { get; set; }
        public string Sig { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>The medication's code in the code system with this OID, or null.</summary>
        public CodedValue CodedValue(string codeSystemIdentifier)
        {
            return CodedValues.FirstOrDefault(v => v.CodeSystemIdentifier == codeSystemIdentifier);
        }

        /// <summary>Null when an NDC or RxNorm code is present, else the first other code.</summary>
        public CodedValue GetUnsupportedCodeIfNoSupportedCodesFound()
        {
            if (CodedValue(NdcOid) != null || CodedValue(RxNormOid) != null)
            {
                return null;
            }
            return CodedValues.FirstOrDefault();
        }
    }
}
