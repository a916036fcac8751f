/*
 * Renders one history problem as an HTML fragment: an outer one-cell table that wraps an inner
 * table of label and value rows. ViewHtml writes the wrapper and hands the problem to
 * FormatProblem, which emits one row per field through two FormatHtmlTableRow overloads, one for
 * text and one for nullable dates. The outer row and every inner row call RowColor, which flips
 * the shared _oddRow field, so colours alternate and carry over between ViewHtml calls on the same
 * instance. Values are HTML-encoded through HtmlWriter, while titles are inserted as they are.
 */
using System;
using System.Text;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmProblem;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Report;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmProblem
{
   public class PrmHistoryProblemHtml
   {
      /// <summary>
      /// Flipped by each RowColor call and never reset, so the stripe pattern continues across
      /// calls on one instance.
      /// </summary>
      private bool _oddRow;

      public string ViewHtml(PrmHistoryProblem prmHistoryProblem, ObjectContext objectContext)
      {
         var html = new StringBuilder();
         var htmlWriter = new HtmlWriter();

         html.Append("<table width='100%'>");

         // The outer row takes the first colour, so the inner rows begin on the opposite one.
         html.Append("<tr valign='top' class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'>");
         html.Append("<td>");
         html.Append("<table width='100%'>");

         if (prmHistoryProblem.Problem != null)
         {
            FormatProblem(prmHistoryProblem, html, htmlWriter);
         }
         else
         {
            // With no Problem, the inner table gets only an empty cell.
            html.Append("<td>&nbsp;</td>");
         }

         html.Append("</table>");
         html.Append("</td>");
         html.Append("</tr>");
         html.Append("</table>");

         return html.ToString();
      }

      private void FormatProblem(PrmHistoryProblem prmHistoryProblem, StringBuilder html, HtmlWriter writer)
      {
         var prmProblem = prmHistoryProblem.Problem;

         // Patient, Disease, ProblemStatus and Visit are read only when their uid is not
         // Guid.Empty, and each of those rows is skipped otherwise.
         if (prmProblem.PatientUid != Guid.Empty)
         {
            FormatHtmlTableRow("Patient", prmProblem.Patient.Person.Name, html, writer);
         }
         FormatHtmlTableRow("Problem", prmProblem.Name, html, writer);
         FormatHtmlTableRow("Problem Type", prmProblem.IsPatientProblem ? "Problem" : "Diagnosis", html, writer);
         if (prmProblem.DiseaseUid != Guid.Empty)
         {
            FormatHtmlTableRow("Related Disease", prmProblem.Disease.Name + " " + prmProblem.Disease.SnomedConceptID, html, writer);
         }
         if (!string.IsNullOrEmpty(prmProblem.Code9))
         {
            // The row is shown when Code9 is set, and its value comes from Code9.
            FormatHtmlTableRow("ICD 9 Code", prmProblem.Code9, html, writer);
         }
         if (!string.IsNullOrEmpty(prmProblem.Code10))
         {
            FormatHtmlTableRow("ICD 10 Code", prmProblem.Code10, html, writer);
         }
         if (prmProblem.ActiveDate != null)
         {
            FormatHtmlTableRow("Active Date", prmProblem.ActiveDate.ToShortDateString(), html, writer);
         }
         if (prmProblem.InactiveDate != null)
         {
            FormatHtmlTableRow("Inactive Date", prmProblem.InactiveDate.ToShortDateString(), html, writer);
         }
         if (prmProblem.IsDeleted)
         {
            FormatHtmlTableRow("Problem Deleted", "true", html, writer);
         }
         FormatHtmlTableRow("Recorded Date", prmProblem.RecordDateTimeNull, html, writer);
         // Recorded Date, Onset Date, Resolved, Input By Patient and Notes rows are always
         // written, and a null or empty text value shows as a non-breaking space.
         FormatHtmlTableRow("Onset Date", prmProblem.OnsetTimeFrame.Answer, html, writer);
         FormatHtmlTableRow("Resolved", prmProblem.ResolvedTimeFrame.Answer, html, writer);
         if (prmProblem.ProblemStatusUid != Guid.Empty)
         {
            FormatHtmlTableRow("Status", prmProblem.ProblemStatus.Name, html, writer);
         }
         FormatHtmlTableRow("Input By Patient", prmProblem.IsPatientInput ? "Yes" : "No", html, writer);
         if (prmProblem.VisitUid != Guid.Empty)
         {
            FormatHtmlTableRow("Related Visit Date", prmProblem.Visit.VisitDate.ToShortDateString(), html, writer);
         }
         FormatHtmlTableRow("Notes", prmProblem.Notes, html, writer);
      }

      private void FormatHtmlTableRow(string title, string data, StringBuilder buffer, HtmlWriter writer)
      {
         // The title goes in raw while the data is encoded, so titles must already be valid HTML;
         // null or empty data gets a non-breaking space so the cell keeps its height.
         buffer.Append("<tr class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" + title + "</td>");
         if (!string.IsNullOrEmpty(data))
         {
            buffer.Append("<td>" + writer.HTMLEncode(data) + "</td>");
         }
         else
         {
            buffer.Append("<td>&nbsp;</td>");
         }
      }

      /// <summary>
      /// A null date prints "Unknown"; otherwise the cell shows the short date and short time,
      /// separated by a space, in the current culture's format.
      /// </summary>
      private void FormatHtmlTableRow(string title, DateTime? dateTime, StringBuilder buffer, HtmlWriter writer)
      {
         string value = "Unknown";
         if (dateTime != null)
         {
            value = dateTime.Value.ToShortDateString() + " " + dateTime.Value.ToShortTimeString();
         }

         buffer.Append("<tr class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" + title + "</td>");
         if (!string.IsNullOrEmpty(value))
         {
            buffer.Append("<td>" + writer.HTMLEncode(value) + "</td>");
         }
         else
         {
            buffer.Append("<td>&nbsp;</td>");
         }
      }

      /// <summary>
      /// Flips _oddRow and then picks the colour: the first call returns white, the second
      /// whitesmoke, the third white again.
      /// </summary>
      private string RowColor()
      {
         _oddRow = !_oddRow;
         return _oddRow ? "white" : "whitesmoke";
      }
   }
}
