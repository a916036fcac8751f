/*
 * Fetches pediatric dose-range rows from the context's pediatric dose-range load. It takes the
 * same optional ids, dose type indicator and ICD code as the generic dose-range lookup.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_GenericPediatricDoseRangeChecking : NDD_GenericPediatricDoseRangeCheckingBase
    {
        protected internal NDD_GenericPediatricDoseRangeChecking(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public static IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> GetDoseRanges(ObjectContext oc,
            int? medid = null,
            int? gcnSeqNo = null,
            int? medRouteId = null,
            string doseTypeIndicator = "",
            string icdCode = "")
        {
            // Omitted arguments are still passed, ids as null and strings as empty. The cast
            // throws InvalidCastException if the list type differs.
            var o = (IEntityObjectList<NDD_GenericPediatricDoseRangeChecking>)(object)oc.GetObjects("NDD_LoadGenericPediatricDoseRangeChecking",
                "@proposed_MEDID", medid,
                "@proposed_GCN_SEQNO", gcnSeqNo,
                "@medRouteId", medRouteId,
                "@doseTypeIndicator", doseTypeIndicator,
                "@icd_Code", icdCode);
            return o;
        }
    }
}
