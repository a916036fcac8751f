using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Safety Quality Issue List 
    /// </summary>
    /// <remarks>Element: SQ.SafetyQualityIssueList |  | Format: None</remarks>
    public class RxReferenceNumberType
    {
        /// <summary>
        /// Reference value together with the type of its issuer.
        /// </summary>
        public string IssuerType { get; set; }
        public string OtherReferenceNumberValue { get; set; }
        public string[][] Extension { get; set; }
    }
}
