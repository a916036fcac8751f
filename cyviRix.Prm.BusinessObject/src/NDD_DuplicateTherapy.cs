/*
 * Looks up duplicate-therapy screening results for a proposed medication against a table of
 * existing medications, and turns each result into a sentence naming both medications and their
 * shared therapeutic drug class. PerformScreening runs the named load and returns its objects in
 * load order. ScreeningMessage formats one result as HTML spans or as plain text.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_DuplicateTherapy : NDD_DuplicateTherapyBase
    {
        protected internal NDD_DuplicateTherapy(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Every row returned by the load is kept, since there is no severity filter for duplicate
        /// therapy.
        /// </summary>
        public static List<NDD_DuplicateTherapy> PerformScreening(ObjectContext oc, int proposed_MEDID, int proposed_GCN_SEQNO, int proposed_ROUTED_MED_ID, string proposed_MedicationName, DataTable existingActivlanleRiations)
        {
            // The proposed medication's IDs and name, and the existing medications table, go to
            // the "NDD_LoadDuplicateTherapy" load as named parameters. The foreach cast below
            // needs that load to yield NDD_DuplicateTherapy objects.
            var o = oc.GetObjects("NDD_LoadDuplicateTherapy", "@proposed_MEDID", proposed_MEDID, "@proposed_GCN_SEQNO", proposed_GCN_SEQNO, "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID, "@proposed_MedicationName", proposed_MedicationName, "@existingActivlanleRiation", existingActivlanleRiations);
            // Copying into a new list means callers always get a List. When the load returns no
            // rows, it is empty.
            List<NDD_DuplicateTherapy> m = new List<NDD_DuplicateTherapy>();
            foreach (NDD_DuplicateTherapy mf in o)
            {               
                    m.Add(mf);
            }
            return m;
        }

        /// <summary>
        /// The HTML and plain branches must keep the same wording. Only the span markup differs.
        /// </summary>
        public static string ScreeningMessage(NDD_DuplicateTherapy dt, bool htmlTags)
        {
            StringBuilder sb = new StringBuilder();
            if (htmlTags == true)
            {
                sb.Append("<span class=\"normal\">Use of </span><span class=\"drugname\">");
                // Drug names and the class description are HTML-encoded, so characters such as <
                // or & show as text rather than markup. The plain branch appends them unchanged.
                sb.Append(System.Net.WebUtility.HtmlEncode(dt.MedicationName1));
                sb.Append("</span><span class=\"normal\"> and </span><span class=\"drugname\">");
                sb.Append(System.Net.WebUtility.HtmlEncode(dt.MedicationName2));
                sb.Append("</span><span class=\"normal\"> may represent a duplication in therapy based on their association to the therapeutic drug class ");
                sb.Append(System.Net.WebUtility.HtmlEncode(dt.ClassDescription));
                sb.Append(".</span>");
            }
            else
            {
                sb.Append("Use of ");
                sb.Append(dt.MedicationName1);
                sb.Append(" and ");
                sb.Append(dt.MedicationName2);
                sb.Append(" may represent a duplication in therapy based on their association to the therapeutic drug class ");
                sb.Append(dt.ClassDescription);
                sb.Append(".");
            }

            return sb.ToString();


        }
    }
}
