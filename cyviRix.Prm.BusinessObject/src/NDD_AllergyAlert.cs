/*
 * Runs allergy screening for a proposed medication through a named query and turns each resulting
 * alert into warning text. PerformScreening sends the drug identifiers, the inclusion flags and
 * the patient's existing tables to NDD_LoadAllergyAlert, then returns the alerts as a list.
 * ScreeningMessage is then called once per alert to phrase it for display, either as HTML or as
 * plain text.
 */
namespace cyviRix.Prm.BusinessObject {
    #region Using Directives
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    using System.Text;
    using System.Collections.Generic;
    using System.Linq;
    #endregion        
    
    /// <summary>
    /// Represents a NDD_AllergyAlert object
    /// </summary>
    public class NDD_AllergyAlert : cyviRix.Prm.BusinessObject.NDD_AllergyAlertBase {
        protected internal NDD_AllergyAlert(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }

        public static List<NDD_AllergyAlert> PerformScreening(ObjectContext oc, bool includeInactiveIngredient, bool includeIngredient,
            bool includeAllergenGroup, bool includeCrossSensitivity, int proposed_MEDID, int proposed_GCN_SEQNO, 
            int proposed_ROUTED_MED_ID, string proposed_MedicationName, DataTable existingActivlanleRiations,
            DataTable existingAllergies)
        {
            // The parameter array alternates each parameter name with its value. Every returned
            // object is cast to NDD_AllergyAlert, and the cast throws if the query yields any
            // other type.
            List<NDD_AllergyAlert> ndd_drugDiseaseContraindications =
                oc.GetObjects("NDD_LoadAllergyAlert",
                new object[] { 
                    "@includeInactiveIngredient", includeInactiveIngredient,
                    "@includeIngredient", includeIngredient,
                    "@includeAllergenGroup", includeAllergenGroup,
                    "@includeCrossSensitivity", includeCrossSensitivity,
                    "@proposed_MEDID", proposed_MEDID,
                    "@proposed_GCN_SEQNO", proposed_GCN_SEQNO,
                    "@proposed_ROUTED_MED_ID", proposed_ROUTED_MED_ID,
                    "@proposed_MedicationName", proposed_MedicationName,
                    "@existingActivlanleRiation", existingActivlanleRiations,
                    "@existingAllergies", existingAllergies
                }).Cast<NDD_AllergyAlert>().ToList();
            return ndd_drugDiseaseContraindications;
        }
        /// <summary>
        /// Builds the allergy warning text. With htmlTags the drug name is wrapped in the
        /// "drugname" span class; plain mode gives the same sentence. In HTML mode the names
        /// are HTML-encoded before insertion.
        /// </summary>
        public static string ScreeningMessage(NDD_AllergyAlert aa, bool htmlTags)
        {
            StringBuilder message = new StringBuilder();

            // A null medication or allergen name appends nothing in either mode, which leaves a
            // gap such as "Use of  may result".
            if (htmlTags)
            {
                message.Append(@"<span class=""normal"">Use of </span><span class=""drugname"">");
                message.Append(System.Net.WebUtility.HtmlEncode(aa.MedicationName));
                message.Append(@"</span><span class=""normal""> may result in an allergic reaction based on a reported history of allergy to ");
                // The closing period goes inside the normal span, right after the encoded allergen
                // name.
                message.Append(System.Net.WebUtility.HtmlEncode(aa.AllergenName) + ".");
                message.Append("</span>");
            }
            else
            {
                // Plain mode inserts both names as they are, without encoding, so this text must
                // not be placed into HTML.
                message.Append("Use of ");
                message.Append(aa.MedicationName);
                message.Append(" may result in an allergic reaction based on a reported history of allergy to ");
                message.Append(aa.AllergenName);
                message.Append(".");
            }

            return message.ToString();
        }

    }
}
