/*
 * Fetches dose range checks for a proposed medication from the NDD_LoadDoseRangeChecking query and
 * reports whether a check carries an error message. The query uses the patient's age in days,
 * weight, height, gestational age, dose type and ICD code.
 */
namespace cyviRix.Prm.BusinessObject {
    #region Using Directives
    using System;
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    using System.Collections.Generic;
    #endregion        
    
    /// <summary>
    /// Represents a NDD_DoseRangeChecking object
    /// </summary>
    public class NDD_DoseRangeChecking : cyviRix.Prm.BusinessObject.NDD_DoseRangeCheckingBase {
        protected internal NDD_DoseRangeChecking(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }

        public static List<NDD_DoseRangeChecking> GetDoseRangeChecking(ObjectContext oc, int proposed_MEDID, int proposed_GCN_SEQNO,
           int ageInDays, decimal weightKg, decimal heightCM, decimal gestationalAgeInWeeks, string doseTypeIndicator, string icd_Code)
        {
            // Arguments are passed as alternating name and value pairs, so a parameter name and
            // its value must stay adjacent.
            IEntityObjectList l = oc.GetObjects("NDD_LoadDoseRangeChecking",
                new object[] { 
                    "@proposed_MEDID", proposed_MEDID,
                    "@proposed_GCN_SEQNO", proposed_GCN_SEQNO,
                    "@ageInDays", ageInDays,
                    "@weightKg", weightKg,
                    "@heightCM", heightCM,
                    "@gestationalAgeInWeeks", gestationalAgeInWeeks,
                    "@doseTypeIndicator", doseTypeIndicator,
                    "@icd_Code", icd_Code
                });

            List<NDD_DoseRangeChecking> entities = new List<NDD_DoseRangeChecking>();
            // The typed loop variable casts each result, so an object of any other type throws
            // here. Results keep the query's order.
            foreach (NDD_DoseRangeChecking ndd in l)
            {
                entities.Add(ndd);
            }
            return entities;
        }

        public bool HasError
        {
            get
            {
                // A check counts as an error only when ErrorMsg is neither null nor empty, so a
                // message of spaces alone still counts.
                var retVal = !String.IsNullOrEmpty(ErrorMsg);
                return retVal;
            }

        }
    }
    
}
