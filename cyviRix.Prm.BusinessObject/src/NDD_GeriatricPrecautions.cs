/*
 * Screens a proposed medication for geriatric precautions and ranks their severity.
 * PerformScreening sends the proposed drug's ids, its name and the existing-items table to the
 * context's geriatric load. It then keeps the rows whose numeric Severity_Level is at or below the
 * filter. The two-entry _ordering table is shared by GetHighestSeverity and GetSeverity, which
 * both defer the lookup to SeverityService.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_GeriatricPrecautions : NDD_GeriatricPrecautionsBase
    {
        protected internal NDD_GeriatricPrecautions(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Code "1" maps to Severe and "2" to Moderate. This table has no High or Low entry.
        /// </summary>
        private readonly static SeverityRanking[] _ordering = new[]
        {
            new SeverityRanking()
            {
                NormalizedSeverity = NormalizedSeverityLevel.Severe,
                Severity = "1",
                ShortDescription = "sev 1",                
            },
            new SeverityRanking()
            {
                NormalizedSeverity = NormalizedSeverityLevel.Moderate,
                Severity = "2",
                ShortDescription = "sev 2",                
            },            
        };

        /// <summary>
        /// Maps each row to its raw level string. A null sequence makes Select throw
        /// ArgumentNullException.
        /// </summary>
        public static SeverityRanking GetHighestSeverity(IEnumerable<NDD_GeriatricPrecautions> precautions)
        {
            return SeverityService.GetHighestSeverity(_ordering, precautions.Select(p => p.Severity_Level));
        }

        /// <summary>
        /// A code outside "1" and "2" that SeverityService does not match yields an Unknown ranking
        /// holding the raw string and no short description.
        /// </summary>
        public SeverityRanking GetSeverity()
        {
            var severity = SeverityService.GetSeverity(_ordering, Severity_Level);
            if (severity == null)
            {
                severity = new SeverityRanking()
                {
                    NormalizedSeverity = NormalizedSeverityLevel.Unknown,
                    Severity = Severity_Level,
                };
            }
            return severity;
        }

            public static List<NDD_GeriatricPrecautions> PerformScreening(ObjectContext oc, int proposed_MEDID, int proposed_GCN_SEQNO, int proposed_ROUTED_MED_ID, string proposed_MedicationName, DataTable existingActivlanleRiations, NDD_GERISeverityLevelFilter severityLevelFilter)
        {
            var o = oc.GetObjects("NDD_LoadGeriatricPrecautions", "@proposed_MEDID", proposed_MEDID, "@proposed_GCN_SEQNO", proposed_GCN_SEQNO, "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID, "@proposed_MedicationName", proposed_MedicationName, "@existingActivlanleRiation", existingActivlanleRiations);
            List<NDD_GeriatricPrecautions> m = new List<NDD_GeriatricPrecautions>();
            foreach (NDD_GeriatricPrecautions mf in o)
            {
                int value = 0;
                // A null or non-numeric level counts as 0, so it passes any filter whose value is
                // 0 or more.
                if (!int.TryParse(mf.Severity_Level, out value))
                {
                    value = 0;
                }

                // Lower is more severe: a filter value of 1 keeps level "1" and drops "2".
                if (value <= (int)severityLevelFilter)
                {
                    m.Add(mf);
                }
            }
            return m;
        }
    }
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Most lenient severity level kept by PerformScreening; compared as its numeric value.</summary>
	public enum NDD_GERISeverityLevelFilter
	{
	}
}
