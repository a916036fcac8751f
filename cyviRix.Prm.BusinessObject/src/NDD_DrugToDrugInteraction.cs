/*
 * Screens a proposed medication against existing ones for drug-to-drug interactions and ranks how
 * severe they are. PerformScreening sends the proposed drug's ids and name, plus the table of
 * existing items, to the context's interaction load. It then keeps the rows whose numeric
 * Severity_Level is at or below the filter. The shared _ordering table is passed to
 * SeverityService both by GetHighestSeverity, for a set of results, and by GetSeverity, for one
 * row. ScreeningMessage turns one row into a readable sentence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_DrugToDrugInteraction : NDD_DrugToDrugInteractionBase
    {
        protected internal NDD_DrugToDrugInteraction(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Maps each level code string to a normalized level. Code "9" maps to Low, so codes 4
        /// through 8 have no entry in this table.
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
            new SeverityRanking()
            {
                NormalizedSeverity = NormalizedSeverityLevel.Low,
                Severity = "9",
                ShortDescription = "sev 9", 
            },
        };

        /// <summary>
        /// Maps each row to its raw level string. A null sequence makes Select throw
        /// ArgumentNullException.
        /// </summary>
        public static SeverityRanking GetHighestSeverity(IEnumerable<NDD_DrugToDrugInteraction> precautions)
        {
            return SeverityService.GetHighestSeverity(_ordering, precautions.Select(p => p.Severity_Level));
        }

        /// <summary>
        /// A level code missing from _ordering still yields a ranking: Unknown, carrying the raw
        /// string and no short description.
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

        public static List<NDD_DrugToDrugInteraction> PerformScreening(ObjectContext oc, int proposed_MEDID, int proposed_GCN_SEQNO, int proposed_ROUTED_MED_ID, string proposed_MedicationName, DataTable existingActivlanleRiations, NDD_DDIMSeverityLevelFilter severityLevelFilter)
        {
            var o = oc.GetObjects("NDD_LoadDrugToDrugInteraction", "@proposed_MEDID", proposed_MEDID, "@proposed_GCN_SEQNO", proposed_GCN_SEQNO, "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID, "@proposed_MedicationName", proposed_MedicationName, "@existingActivlanleRiation", existingActivlanleRiations);
            List<NDD_DrugToDrugInteraction> m = new List<NDD_DrugToDrugInteraction>();
            foreach (NDD_DrugToDrugInteraction mf in o)
            {
                int value = 0;
                // A null or non-numeric level counts as 0, which sits below the most severe code
                // "1", so it passes any filter of 0 or more.
                if(!int.TryParse(mf.Severity_Level, out value))
                {
                    value = 0;
                }

                // Lower numbers are more severe, so the filter is an upper bound. With a filter
                // value of 3, level "2" is kept and level "9" is dropped.
                if (value <= (int)severityLevelFilter)
                {
                    m.Add(mf);
                }                
            }
            return m;            
        }

        public static string ScreeningMessage(NDD_DrugToDrugInteraction ddi, bool htmlTags)
        {
            StringBuilder sb = new StringBuilder();           

            sb.Append("Use of ");
            sb.Append(ddi.MedicationName1);
            sb.Append(" and ");
            sb.Append(ddi.MedicationName2);
            sb.Append(" may interact based on the potential interaction between ");
            // Every slash becomes " and ", so "X/Y" reads "X and Y". A null InteractionDescription
            // throws NullReferenceException here, while null medication names simply add nothing.
            sb.Append(ddi.InteractionDescription.Replace("/", " and "));
            sb.Append(".");
            


            return sb.ToString();

        }


    }
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Most lenient severity level kept by PerformScreening; compared as its numeric value.</summary>
	public enum NDD_DDIMSeverityLevelFilter
	{
	}
}
