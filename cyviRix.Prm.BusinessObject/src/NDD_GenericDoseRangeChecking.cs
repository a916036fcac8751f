/*
 * Fetches dose-range rows for a medication from the context's generic dose-range load. Any mix of
 * ids, a dose type indicator and an ICD code can be supplied.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_GenericDoseRangeChecking : NDD_GenericDoseRangeCheckingBase
    {         
        protected internal NDD_GenericDoseRangeChecking(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }


        public static IEntityObjectList<NDD_GenericDoseRangeChecking> GetDoseRanges(ObjectContext oc,
            int? medid = null,
            int? gcnSeqNo = null,
            int? medRouteId = null,
            string doseTypeIndicator = "",
            string icdCode = "")
        {
            // Omitted arguments are still sent, ids as null and the two strings as empty.
            var o = (IEntityObjectList<NDD_GenericDoseRangeChecking>)(object)oc.GetObjects("NDD_LoadGenericDoseRangeChecking", 
                "@proposed_MEDID", medid ,
                "@proposed_GCN_SEQNO", gcnSeqNo,
                "@medRouteId", medRouteId, 
                "@doseTypeIndicator", doseTypeIndicator, 
                "@icd_Code", icdCode);
            return o;
        }
    }
}
