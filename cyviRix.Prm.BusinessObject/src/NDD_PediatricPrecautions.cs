/*
 * Screens a proposed medication for pediatric precautions, filtering by the patient's age and by
 * severity. PerformScreening sends the proposed drug's ids, its name and the existing-items table
 * to the context's pediatric load. Each row must first fall inside its age window in days, and
 * then pass the severity filter. The three-entry _ordering table is shared by GetHighestSeverity
 * and GetSeverity through SeverityService.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_PediatricPrecautions : NDD_PediatricPrecautionsBase
    {
        protected internal NDD_PediatricPrecautions(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Codes "1", "2" and "3" map to Severe, High and Moderate; there is no Low entry.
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
                NormalizedSeverity = NormalizedSeverityLevel.Moderate,
                Severity = "3",
                ShortDescription = "sev 3",                
            },            
        };

        /// <summary>
        /// Maps each row to its raw level string. A null sequence makes Select throw
        /// ArgumentNullException.
        /// </summary>
        public static SeverityRanking GetHighestSeverity(IEnumerable<NDD_PediatricPrecautions> precautions)
        {
            return SeverityService.GetHighestSeverity(_ordering, precautions.Select(p => p.Severity_Level));
        }

        /// <summary>
        /// A code SeverityService does not match yields an Unknown ranking that keeps the raw
        /// string.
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

        public static List<NDD_PediatricPrecautions> PerformScreening(ObjectContext oc, int proposed_MEDID, int proposed_GCN_SEQNO, int proposed_ROUTED_MED_ID, string proposed_MedicationName, 
            DataTable existingActivlanleRiations, NDD_PEDISeverityLevelFilter severityLevelFilter, int ageInDays)
        {
            var o = oc.GetObjects("NDD_LoadPediatricPrecautions", "@proposed_MEDID", proposed_MEDID, "@proposed_GCN_SEQNO", proposed_GCN_SEQNO, "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID, "@proposed_MedicationName", proposed_MedicationName, "@existingActivlanleRiation", existingActivlanleRiations);
            List<NDD_PediatricPrecautions> m = new List<NDD_PediatricPrecautions>();
            foreach (NDD_PediatricPrecautions mf in o)
            {
                // The age window defaults to 0 through int.MaxValue. Each end is narrowed only
                // when that row gives a value.
                int minimumValue = 0;
                int maximusValue = int.MaxValue;

                if (mf.MinimumPrecautionAgeDaysNull != null)
                {
                   
                   minimumValue = mf.MinimumPrecautionAgeDays;
                }

                // A missing maximum age leaves the range open above the minimum. For example, at
                // age 30 days with no maximum, the precaution is kept.
                if (mf.MaximumPrecautionAgeDaysNull != null)
                {

                    maximusValue = mf.MaximumPrecautionAgeDays;
                }

                // An age of 0 skips the window check entirely. Otherwise both bounds are
                // inclusive. For example, with a minimum of 28 and a maximum of 365, ages 28, 30
                // and 365 are kept, while 27 and 400 are skipped.
                if (ageInDays == 0 || (ageInDays >= minimumValue && ageInDays <= maximusValue)) //include precaution
                { 
                }
                else  //skip precaution
                {
                    continue;
                }

                int value = 0;
                // A null or non-numeric level counts as 0, so it passes any filter of 0 or more.
                if (!int.TryParse(mf.Severity_Level, out value))
                {
                    value = 0;
                }

                // The severity check runs only for rows that passed the age window. Lower numbers
                // are more severe.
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
	public enum NDD_PEDISeverityLevelFilter
	{
	}
}
