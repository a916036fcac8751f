/*
 * Renders one drug allergy as an HTML fragment: an outer one-cell table that holds an inner table
 * of label/value rows. The rows cover the patient's name, the allergy name, an RxNorm code fetched
 * by a stored command, the active and inactive dates, and one row per reaction with its SNOMED
 * code. Row background colours alternate through RowColor, whose state lives on the instance.
 */
using System.Text;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Report;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedicationAllergy
{
    public class PrmHistoryMedicationAllergyHtml
    {
        /// <summary>
        /// Flips on every RowColor call, including the outer row's. The state is kept across
        /// ViewHtml calls, so reusing an instance can shift the colour pattern.
        /// </summary>
        private bool _oddRow;

        public string ViewHtml(PrmHistoryMedicationAllergy prmHistoryMedicationAllergy, ObjectContext objectContext)
        {
            StringBuilder html = new StringBuilder();
            HtmlWriter hw = new HtmlWriter();
            html.Append("<table width='100%'>");
            html.Append("<tr valign='top' class='small' bgcolor='" + RowColor() +
                        "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'>");
            html.Append("<td>");
            html.Append("<table width='100%'>");
            html.Append("</tr>");
            if(prmHistoryMedicationAllergy != null && prmHistoryMedicationAllergy.Allergy != null)
            {
                AllergyData allergy = prmHistoryMedicationAllergy.Allergy;
                if(allergy.PersonUid != System.Guid.Empty)
                {
                    // The patient row appears only when the allergy carries a PersonUid; the name
                    // comes from a Person lookup.
                    Person person = new PersonFactory(objectContext).FindObject(allergy.PersonUid);
                    FormatHtmlTableRow("Patient", person.Name, html, hw);
                }

                // Looked up before any rows are written; an empty result leaves out the RxNorm
                // row.
                string rxNormCode = GetRxNormCode(objectContext, allergy.QuestionUid);
                FormatHtmlTableRow("Allergy", allergy.QuestionName, html, hw);
                if(string.IsNullOrEmpty(rxNormCode) == false)
                    FormatHtmlTableRow("Allergen Code (RxNorm)", rxNormCode, html, hw);
                if(allergy.ActiveDate.HasValue)
                    FormatHtmlTableRow("Active", allergy.ActiveDate.ToShortDateString(), html, hw);
                if(allergy.InactiveDate.HasValue)
                    FormatHtmlTableRow("Inactive", allergy.InactiveDate.ToShortDateString(), html, hw);
                // Reactions appear in the dictionary's enumeration order. A reaction with a code
                // reads as, for example, "Rash (<code> SNOMED CT)".
                foreach(var keyValue in allergy.Reactions)
                {
                    if(keyValue.Value == null) continue;
                    string answer = keyValue.Value.AnswerName;
                    if(string.IsNullOrEmpty(keyValue.Value.SnomedCode) == false)
                        answer += " (" + keyValue.Value.SnomedCode + " SNOMED CT)";
                    FormatHtmlTableRow("Reaction", answer, html, hw);
                }
            }

            html.Append("</table>");
            html.Append("</td>");
            html.Append("</tr>");
            html.Append("</table>");

            return html.ToString();
        }

        private void FormatHtmlTableRow(string title, string data, StringBuilder buffer, HtmlWriter writer)
        {
            // For non-empty data a full row is written with the title as given and the data
            // HTML-encoded, and RowColor advances. For empty data only a blank cell is written,
            // and the colour does not change.
            if(string.IsNullOrEmpty(data) == false)
            {
                buffer.Append("<tr class='small' bgcolor='" + RowColor() +
                              "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" +
                              title + "</td>");
                buffer.Append("<td>" + writer.HTMLEncode(data) + "</td>");
            }
            else
            {
                buffer.Append("<td>&nbsp;</td>");
            }
        }

        private string RowColor()
        {
            _oddRow = !_oddRow;
            return _oddRow ? "white" : "whitesmoke";
        }

        /// <summary>
        /// Find the RxNorm code linked to the given question.
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="questionUid"></param>
        /// <returns></returns>
        private string GetRxNormCode(ObjectContext objectContext, System.Guid questionUid)
        {
            // An empty question uid skips the database call and returns an empty string.
            if(questionUid == System.Guid.Empty) return string.Empty;
            string result = string.Empty;
            var command = new Neo.Database.DbObjectContextCommand("GetRxNormValue");
            command.AddParameter("@questionUid", questionUid.ToString());
            object queryResult = objectContext.ExecuteScalar(command);
            // Only a string result is used; null, DBNull or any other type gives an empty string.
            if(queryResult is string) result = queryResult.ToString();
            return result;
        }
    }
}
