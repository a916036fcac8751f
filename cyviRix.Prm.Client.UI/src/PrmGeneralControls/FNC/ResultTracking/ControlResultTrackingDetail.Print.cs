/*
 * Adds a DPN menu to the hosting form and builds an HTML report of the shown result, which it
 * prints or previews. CreateMenuStrips wires a drop-down whose single item is refreshed from the
 * current order and read-only state each time the menu opens. PrintReport gets its markup from
 * BuildReportHtml, which joins the clinic and patient headers, the order detail fields, one table
 * row per spreadsheet row and the free-text comment. Row and Enc HTML-encode user text, and Row
 * also drops empty detail fields.
 */
using System;
using System.Net;
using System.Text;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Print;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    /// <summary>
    /// The result detail's menu of the hosting form and its printed report.
    /// </summary>
    public partial class ControlResultTrackingDetail
    {
        /// <summary>
        /// Adds the dynamic procedure note menu for the shown order to the form's menu.
        /// </summary>
        public void CreateMenuStrips(PrmMenuStrip mainMenu)
        {
            _menuDpn = new PrmToolStripMenuItem("&DPN");
            _menuItemDpn = new PrmToolStripMenuItem("Dynamic Procedure Note", _menuItemDpn_Click);
            _menuDpn.DropDownItems.Add(_menuItemDpn);
            // The item carries the order shown when the menu opens.
            _menuDpn.DropDownOpening += (s, e) =>
            {
                // The tag and enabled state are set on every opening rather than once, because the
                // shown order can change after the menu is built. An empty order uid or a
                // read-only view disables the item.
                _menuItemDpn.Tag = mobjObservationOrderUid.ToString();
                _menuItemDpn.Enabled = mobjObservationOrderUid != Guid.Empty && !mblnReadOnly;
            };
            mainMenu.Items.Add(_menuDpn);
        }

        /// <summary>
        /// Prints the result (order details, values and comment); preview shows it first.
        /// </summary>
        public void PrintReport(bool preview)
        {
            string html = BuildReportHtml();
            // Preview hands over UTF-16 bytes (Encoding.Unicode) labelled text/html, while
            // printing passes the string itself.
            if (preview)
                Printer.PrintPreview("text/html", Encoding.Unicode.GetBytes(html));
            else
                new PrintHtml(mobjContext).PrintHtmlString(html, true);
        }

        private string BuildReportHtml()
        {
            // A patient is looked up by uid only when none is cached. If the lookup finds nothing,
            // the plain name heading is skipped.
            Patient patient = mobjPatient ?? new PatientFactory(mobjContext).FindObject(mobjPatientUid);
            StringBuilder sb = new StringBuilder("<html><head><title>Result</title></head><body>");
            // The clinic and patient header fragments are appended as ready HTML without encoding.
            // A non-empty patient header takes the place of the name heading.
            sb.Append(mstrClinicHeaderHTML);
            if (!string.IsNullOrEmpty(mstrPatientHeaderHTML))
                sb.Append(mstrPatientHeaderHTML);
            else if (patient != null)
                sb.Append("<h3>").Append(Enc(patient.Person.FullName)).Append("</h3>");

            sb.Append("<table>");
            // Detail fields with empty text produce no row, so unset dates leave no blank lines.
            Row(sb, "Test", findTemplate.Text);
            Row(sb, "Laboratory", findLab.Text);
            Row(sb, "Ordering Provider", findOrderingProvider.Text);
            Row(sb, "Ordered", findOrderedDate.Text);
            Row(sb, "Collected", findCollectedDate.Text);
            Row(sb, "Received", findReceivedDate.Text);
            Row(sb, "Performed", findPerformedDate.Text);
            Row(sb, "Resulted", findResultedDate.Text);
            Row(sb, "Status", findResultStatusID.Text);
            sb.Append("</table>");

            sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\"><tr><th>Test</th><th>Result</th><th>Flag</th><th>Range</th><th>Units</th><th>Comments</th></tr>");
            var sheet = spdMain.ActiveSheet;
            for (int row = 0; row < sheet.RowCount; row++)
            {
                string low = sheet.Cells[row, (int)FNCDefinition.COLUMN.RECOMMENDED_RANGE_LOW_TXT].Text;
                string high = sheet.Cells[row, (int)FNCDefinition.COLUMN.RECOMMENDED_RANGE_HIGH_TXT].Text;
                // A hyperlinked analyte keeps its name on the cell type rather than in the cell
                // text, the same rule the save path uses.
                string name = sheet.Cells[row, (int)FNCDefinition.COLUMN.ANALYTE_NAME].CellType is PrmHyperLinkCellType
                    ? ((PrmHyperLinkCellType)sheet.Cells[row, (int)FNCDefinition.COLUMN.ANALYTE_NAME].CellType).Text
                    : sheet.Cells[row, (int)FNCDefinition.COLUMN.ANALYTE_NAME].Text;
                sb.Append("<tr><td>").Append(Enc(name))
                  .Append("</td><td>").Append(Enc(sheet.Cells[row, (int)FNCDefinition.COLUMN.PT_VALUE].Text))
                  .Append("</td><td>").Append(Enc(sheet.Cells[row, (int)FNCDefinition.COLUMN.ABNORMALFLAGCODE].Text))
                  .Append("</td><td>").Append(Enc(low.Length > 0 || high.Length > 0 ? low + " - " + high : ""))
                  .Append("</td><td>").Append(Enc(sheet.Cells[row, (int)FNCDefinition.COLUMN.UNITS].Text))
                  .Append("</td><td>").Append(Enc(sheet.Cells[row, (int)FNCDefinition.COLUMN.COMMENTS].Text))
                  .Append("</td></tr>");
            }
            sb.Append("</table>");

            if (txtComment.Text.Length > 0)
                sb.Append("<p>").Append(Enc(txtComment.Text).Replace("\r\n", "<br/>").Replace("\n", "<br/>")).Append("</p>");
            sb.Append("</body></html>");
            return sb.ToString();
        }

        private static void Row(StringBuilder sb, string label, string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            sb.Append("<tr><td><b>").Append(Enc(label)).Append(":</b></td><td>").Append(Enc(value)).Append("</td></tr>");
        }

        private static string Enc(string text)
        {
            // Null text becomes an empty string before encoding, so any cell or control text can
            // be passed in.
            return WebUtility.HtmlEncode(text ?? "");
        }
    }
}
