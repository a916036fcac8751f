/*
 * Screens a proposed medication against the patient's existing diseases and ranks the resulting
 * contraindications by severity. PerformScreening loads candidates from
 * NDD_LoadDrugDiseaseContraindications and keeps those within the severity filter. GetSeverity and
 * GetHighestSeverity map the numeric SeverityLevel strings to rankings through the shared
 * _ordering table, where 1 is Severe, 2 High and 3 Moderate. SceeningMessage phrases one
 * contraindication as warning text.
 */
namespace cyviRix.Prm.BusinessObject {
    
    #region Using Directives
    using System;
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    using System.Collections;
    using System.Text;
    using System.Collections.Generic;
    using System.Linq;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;
    #endregion        
    
    /// <summary>
    /// Represents a NDD_DrugDiseaseContraindications object
    /// </summary>
    public class NDD_DrugDiseaseContraindications : cyviRix.Prm.BusinessObject.NDD_DrugDiseaseContraindicationsBase {
        protected internal NDD_DrugDiseaseContraindications(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }

        //sev 1 is most severe.
        private static readonly SeverityRanking[] _ordering = new[]
            {
                  new SeverityRanking {NormalizedSeverity = NormalizedSeverityLevel.Severe, Severity = @"1", ShortDescription = @"sev 1" },
                  new SeverityRanking {NormalizedSeverity = NormalizedSeverityLevel.High, Severity = @"2", ShortDescription = @"sev 2" },
                  new SeverityRanking {NormalizedSeverity = NormalizedSeverityLevel.Moderate, Severity = @"3", ShortDescription = @"sev 3" },
            };
        /// <summary>
        /// Passes the ordering table and every item's raw SeverityLevel string to SeverityService,
        /// which picks the ranking. The sequence itself must not be null.
        /// </summary>
        public static SeverityRanking GetHighestSeverity(IEnumerable<NDD_DrugDiseaseContraindications> precautions)
        {
            return SeverityService.GetHighestSeverity(_ordering, precautions.Select(p => p.SeverityLevel));
        }
        public SeverityRanking GetSeverity()
        {
            var result = SeverityService.GetSeverity(_ordering, SeverityLevel);
            // When SeverityService finds no ranking, an Unknown ranking that keeps the raw level
            // is built instead, so this method never returns null.
            if (result == null)
            {
                result = new SeverityRanking
                {
                    NormalizedSeverity = NormalizedSeverityLevel.Unknown,
                    Severity = SeverityLevel
                };
            }

	        return result;
        }

        public static List<NDD_DrugDiseaseContraindications> PerformScreening(ObjectContext oc,
            int proposed_MEDID, int proposed_GCN_SEQNO, 
            int proposed_ROUTED_MED_ID, string proposed_MedicationName, DataTable existingDisease, DataTable existingActivlanleRiations,
            NDD_DDCMSeverityLevelFilter severityLevelFilter)
        {
            // The query takes alternating parameter names and values, with the existing disease
            // and medication tables passed in as given.
            IEntityObjectList ndd_drugDiseaseContraindications =
                oc.GetObjects("NDD_LoadDrugDiseaseContraindications",
                new object[] {
                    "@proposed_MEDID", proposed_MEDID,
                    "@proposed_GCN_SEQNO", proposed_GCN_SEQNO,
                    "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID,
                    "@proposed_MedicationName", proposed_MedicationName,
                    "@existingDisease", existingDisease,
                    "@existingActivlanleRiation", existingActivlanleRiations
                });

            List<NDD_DrugDiseaseContraindications> retVal = new List<NDD_DrugDiseaseContraindications>();

            foreach (NDD_DrugDiseaseContraindications ddc in ndd_drugDiseaseContraindications)
            {
                int ddcLevel = 0;
                
                // A level that is not an integer counts as 0, so it passes every filter whose
                // value is zero or more.
                if (!Int32.TryParse(ddc.SeverityLevel, out ddcLevel))
                {
                    ddcLevel = 0;
                }

                // Lower numbers are more severe, so the filter keeps the most severe rows. For
                // example, a filter value of 2 keeps levels 1 and 2 and drops level 3.
                if (ddcLevel <= (int)severityLevelFilter)
                {
                    retVal.Add(ddc);
                }
            }

            return retVal;

        }
        /// <summary>
        /// Builds the contraindication warning text in HTML or plain form, with the same wording in
        /// both. In the HTML form the name and descriptions are HTML-encoded.
        /// </summary>
        public static string SceeningMessage(NDD_DrugDiseaseContraindications ddc, bool htmlTags)
        {
            StringBuilder message = new StringBuilder();

            if (htmlTags)
            {
                message.Append(@"<span class=""normal"">Use of </span><span class=""drugname"">");
                message.Append(System.Net.WebUtility.HtmlEncode(ddc.MedicationName));
                message.Append(@"</span><span class=""normal""> is contraindicated when ");
                // The sentence reads, for example, "Use of X is contraindicated when Y, a
                // condition related to Z, exists.", with Y the FDB description and Z the disease
                // description.
                message.Append(System.Net.WebUtility.HtmlEncode(ddc.FDBDescription) + ", a condition related to ");
                message.Append(System.Net.WebUtility.HtmlEncode(ddc.DiseaseDescription));
                message.Append(", exists.");
                message.Append("</span>");
            }
            else
            {
                // Plain output is not encoded, so it must not be inserted into HTML. A null name
                // or description appends nothing.
                message.Append("Use of ");
                message.Append(ddc.MedicationName);
                message.Append(" is contraindicated when ");
                message.Append(ddc.FDBDescription + ", a condition related to ");
                message.Append(ddc.DiseaseDescription);
                message.Append(", exists.");
            }

            return message.ToString();
        }
    }
    
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Most lenient severity level kept by PerformScreening; compared as its numeric value.</summary>
	public enum NDD_DDCMSeverityLevelFilter
	{
	}
}
