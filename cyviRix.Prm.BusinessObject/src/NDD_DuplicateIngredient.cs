/*
 * Screens a proposed medication for ingredients it shares with existing ones and words each
 * finding as a message. PerformScreening sends the proposed drug's ids, its name and the
 * existing-items table to the context's duplicate-ingredient load. It keeps only the rows that
 * carry an ingredient list. ScreeningMessage builds either an HTML fragment or plain text from one
 * of those rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_DuplicateIngredient : NDD_DuplicateIngredientBase
    {
        protected internal NDD_DuplicateIngredient(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public static List<NDD_DuplicateIngredient> PerformScreening(ObjectContext oc, int proposed_MEDID, int proposed_GCN_SEQNO, int proposed_ROUTED_MED_ID, string proposed_MedicationName, DataTable existingActivlanleRiations)
        {
            var o = oc.GetObjects("NDD_LoadDuplicateIngredient", "@proposed_MEDID", proposed_MEDID, "@proposed_GCN_SEQNO", proposed_GCN_SEQNO, "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID, "@proposed_MedicationName", proposed_MedicationName, "@existingActivlanleRiation", existingActivlanleRiations);
            List<NDD_DuplicateIngredient> m = new List<NDD_DuplicateIngredient>();
            foreach (NDD_DuplicateIngredient mf in o)
            {
                // No severity filter applies here; a row with a null IngredientList is the only
                // kind dropped.
                if (mf.IngredientList != null)
                {
                    m.Add(mf);

                }
            }
            return m;
        }

        public static string ScreeningMessage(NDD_DuplicateIngredient di, bool htmlTags)
        {
            StringBuilder sb = new StringBuilder();
            // The HTML branch puts fixed wording in "normal" spans and the two names in "drugname"
            // spans. It HTML-encodes every value it takes from the row.
            if (htmlTags == true)
            {
                sb.Append("<span class=\"normal\">Use of </span><span class=\"drugname\">");
                sb.Append(WebUtility.HtmlEncode(di.MedicationName1));
                sb.Append("</span><span class=\"normal\"> and </span><span class=\"drugname\">");
                sb.Append(WebUtility.HtmlEncode(di.MedicationName2));
                sb.Append("</span><span class=\"normal\"> represent a duplication based on the following ingredient");
                // The plural is used only when ListCountNull is non-null and ListCount exceeds 1.
                // For example, a count of 2 gives "ingredients A, B." and a count of 1 gives
                // "ingredient A.".
                if (di.ListCountNull != null && di.ListCount > 1)
                {
                    sb.Append("s ");
                }
                else
                {
                    sb.Append(" ");
                }
                sb.Append(WebUtility.HtmlEncode(di.IngredientList));
                sb.Append(".</span>");
            }
            else
            {
                // The plain branch uses the same wording and plural rule, appending the row's
                // values as they are.
                sb.Append("Use of ");
                sb.Append(di.MedicationName1);
                sb.Append(" and ");
                sb.Append(di.MedicationName2);
                sb.Append(" represent a duplication based on the following ingredient");
                if (di.ListCountNull != null && di.ListCount > 1)
                {
                    sb.Append("s ");
                }
                else
                {
                    sb.Append(" ");
                }
                sb.Append(di.IngredientList);
                sb.Append(".");
            }                                

            return sb.ToString();


        }
    }
}
