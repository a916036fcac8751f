/*
 * Screens a proposed medication for lactation precautions and ranks their severity.
 * PerformScreening sends the proposed drug's ids, its name and the existing-items table to the
 * context's lactation load. It then keeps the rows whose numeric Severity_Level is at or below the
 * filter. The _ordering table drives both GetHighestSeverity, over a set of rows, and GetSeverity,
 * for one row, through SeverityService.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_LactationPrecautions : NDD_LactationPrecautionsBase
    {

        protected internal NDD_LactationPrecautions(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Three codes are ranked. Code "3" maps to Low here, and there is no Moderate entry.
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
                NormalizedSeverity = NormalizedSeverityLevel.High,
                Severity = "2",
                ShortDescription = "sev 2",                
            },
            new SeverityRanking()
            {
                NormalizedSeverity = NormalizedSeverityLevel.Low,
                Severity = "3",
                ShortDescription = "sev 3", 
            },
        };

        /// <summary>
        /// Maps each row to its raw level string. A null sequence makes Select throw
        /// ArgumentNullException.
        /// </summary>
        public static SeverityRanking GetHighestSeverity(IEnumerable<NDD_LactationPrecautions> precautions)
        {
            return SeverityService.GetHighestSeverity(_ordering, precautions.Select(p => p.Severity_Level));
        }

        /// <summary>
        /// When SeverityService returns null for this row's code, an Unknown ranking is built that
        /// carries the raw level string and no short description.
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

        public static List<NDD_LactationPrecautions> PerformScreening(ObjectContext oc, int proposed_MEDID, int proposed_GCN_SEQNO, int proposed_ROUTED_MED_ID, string proposed_MedicationName, DataTable existingActivlanleRiations, NDD_LACTSeverityLevelFilter severityLevelFilter)
        {
            var o = oc.GetObjects("NDD_LoadLactationPrecautions", "@proposed_MEDID", proposed_MEDID, "@proposed_GCN_SEQNO", proposed_GCN_SEQNO, "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID, "@proposed_MedicationName", proposed_MedicationName, "@existingActivlanleRiation", existingActivlanleRiations);
            List<NDD_LactationPrecautions> m = new List<NDD_LactationPrecautions>();
            foreach (NDD_LactationPrecautions mf in o)
            {
                int value = 0;
                // A null or non-numeric level becomes 0, below every code in _ordering, so it
                // passes any filter of 0 or more.
                if (!int.TryParse(mf.Severity_Level, out value))
                {
                    value = 0;
                }

                // The filter is an upper bound on the numeric level. With a filter value of 2,
                // levels "1" and "2" are kept and level "3" is dropped.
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
	public enum NDD_LACTSeverityLevelFilter
	{
	}
}
