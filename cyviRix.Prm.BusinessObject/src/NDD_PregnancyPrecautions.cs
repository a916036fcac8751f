/*
 * Wraps pregnancy-precaution rows loaded through the object context and maps their severity codes
 * onto normalized levels. A static table ranks the codes 1 and X as Severe, 2 and D as High, C and
 * B as Moderate, and A as Low. Both severity methods pass that table, along with the raw
 * Severity_Level codes, to SeverityService. PerformScreening fetches the precautions for a
 * proposed medication. Callers can then ask each precaution for its own ranking, or ask for the
 * highest ranking across the list.
 */
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using System.Data;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;

namespace cyviRix.Prm.BusinessObject
{
	public class NDD_PregnancyPrecautions : NDD_PregnancyPrecautionsBase
	{
        protected internal NDD_PregnancyPrecautions(System.Data.DataRow aRow, ObjectContext aContext)
			: base( aRow, aContext )
		{
		}

        /// <summary>
        /// Entries run from Severe down to Low, with two codes per level except Low, which has one.
        /// This array is the ordering given to SeverityService, so changing or adding a code here
        /// changes how every precaution is ranked.
        /// </summary>
        private static readonly SeverityRanking[] _ordering = new SeverityRanking[]
        {
            new SeverityRanking
                                                       {
                                                           NormalizedSeverity =
                                                               NormalizedSeverityLevel.Severe,
                                                           Severity = "1", ShortDescription="sev 1"
                                                       },
            new SeverityRanking
            {


                NormalizedSeverity = NormalizedSeverityLevel.Severe,
                Severity = "X", ShortDescription="sev X"
            },
            new SeverityRanking
            {


                NormalizedSeverity = NormalizedSeverityLevel.High,
                Severity = "2", ShortDescription="sev 2"
            },
            new SeverityRanking
            {


                NormalizedSeverity = NormalizedSeverityLevel.High,
                Severity = "D", ShortDescription="sev D"
            },
            new SeverityRanking
            {


                NormalizedSeverity = NormalizedSeverityLevel.Moderate,
                Severity = "C", ShortDescription="sev C"
            },
            new SeverityRanking
            {
                NormalizedSeverity = NormalizedSeverityLevel.Moderate,
                Severity = "B", ShortDescription="sev B"
            },
            new SeverityRanking
            {
                NormalizedSeverity = NormalizedSeverityLevel.Low,
                Severity = "A", ShortDescription="sev A"
            }
        };

        /// <summary>
        /// Определить опасность (тяжесть последствий) приём лекарства
        /// </summary>
        public static SeverityRanking GetHighestSeverity(IEnumerable<NDD_PregnancyPrecautions> precautions)
        {
            // Each precaution contributes only its Severity_Level code, and an empty sequence is
            // passed through unchanged to the service.
            return SeverityService.GetHighestSeverity(_ordering, precautions.Select(p => p.Severity_Level));
        }

        public SeverityRanking GetSeverity()
        {
            SeverityRanking ret = SeverityService.GetSeverity(_ordering, this.Severity_Level);
            // When the service finds no ranking, an Unknown ranking that keeps the raw code is
            // built instead, so this method never returns null. The ShortDescription of that
            // fallback ranking stays unset.
            if (ret == null)
            {
                ret = new SeverityRanking();
                ret.NormalizedSeverity = NormalizedSeverityLevel.Unknown;
                ret.Severity = Severity_Level;
            }

            return ret;
        }

        public static List<NDD_PregnancyPrecautions> PerformScreening(ObjectContext oc, int proposed_MEDID, int proposed_GCN_SEQNO, int proposed_ROUTED_MED_ID, string proposed_MedicationName, System.Data.DataTable existingActivlanleRiations)
        {
            // Runs the named query with the proposed medication's identifiers and name as
            // parameters, plus the table of existing entries.
            IEntityObjectList pregnancyInfo = oc.GetObjects("NDD_LoadPregnancyPrecautions", "@proposed_MEDID", proposed_MEDID, "@proposed_GCN_SEQNO", proposed_GCN_SEQNO, "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID, "@proposed_MedicationName", proposed_MedicationName, "@existingActivlanleRiation", existingActivlanleRiations);

            List<NDD_PregnancyPrecautions> precautions = new List<NDD_PregnancyPrecautions>();
            // The foreach casts each returned object to NDD_PregnancyPrecautions, and an empty
            // result yields an empty list.
            foreach (NDD_PregnancyPrecautions item in pregnancyInfo)
            {
                precautions.Add(item);
            }
            
            return precautions;
        }
	}
}
