/*
 * Prints local reports as page images, with two kinds of entry point. One looks a report up by its
 * uid; the other picks the prescription format from the visit's provider, falling back to the
 * practice settings when there is no provider or its format uid is Guid.Empty. Both meet in
 * PrintReport, which can show the print dialog, renders the report in the "IMAGE" format and
 * prints each frame of the resulting image as one page. A missing report, a missing medication or
 * a cancelled dialog returns false.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Prints a report (run as a local report, rendered to page images) on a printer, after the print
    /// dialog when asked; a prescription prints in its prescriber's prescription format, else the practice's.
    /// </summary>
    public static class ClientPrint
    {
        /// <summary>
        /// The context lives until printing ends, because the report object loaded from it is
        /// passed on to the printing overload.
        /// </summary>
        public static bool PrintReport(IWin32Window owner, Guid reportUid, NameValueCollection parameters, bool showPrintDialog = true)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListReport report = new ListReportFactory(context).FindObject(reportUid);
                // An unknown uid gives a message and false, and no print dialog is shown.
                if (report == null)
                {
                    MessageBox.Show(owner, "The report was not found.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                return PrintReport(owner, report, parameters, showPrintDialog);
            }
        }

        /// <summary>
        /// False when the user cancels the print dialog.
        /// </summary>
        public static bool PrintReport(IWin32Window owner, ListReport report, NameValueCollection parameters, bool showPrintDialog, PrinterSettings printerSettings = null)
        {
            // Settings passed by the caller are edited in place by the dialog, so the caller sees
            // the printer the user chose.
            PrinterSettings settings = printerSettings ?? new PrinterSettings();
            if (showPrintDialog)
            {
                using (PrintDialog dialog = new PrintDialog { PrinterSettings = settings, UseEXDialog = true })
                {
                    // Cancelling returns before any rendering work.
                    if (dialog.ShowDialog(owner) != DialogResult.OK)
                        return false;
                }
            }

            byte[] pages;
            using (PrmLocalReportPrinter printer = new PrmLocalReportPrinter())
            {
                printer.Initialize(report);
                // A null parameter collection is replaced by an empty one. The printer is disposed
                // after export, and only the page bytes are kept.
                pages = printer.ExportReportBytes(PrmApplication.RuntimeContext.Server, parameters ?? new NameValueCollection(), "IMAGE");
            }

            // GDI+ needs the stream open for the whole life of an image read from it, so the
            // stream is disposed only after the image and the document.
            using (MemoryStream stream = new MemoryStream(pages))
            using (Image image = Image.FromStream(stream))
            using (PrintDocument document = new PrintDocument { PrinterSettings = settings, DocumentName = report.Name })
            {
                // Each frame is one page. With 3 frames the handler draws frames 0, 1 and 2; after
                // the third, ++page gives 3, which is not below 3, so HasMorePages turns false.
                int pageCount = image.GetFrameCount(FrameDimension.Page);
                int page = 0;
                document.PrintPage += (sender, e) =>
                {
                    image.SelectActiveFrame(FrameDimension.Page, page);
                    // Each page image is scaled to the full page bounds, not to the margin bounds.
                    e.Graphics.DrawImage(image, e.PageBounds);
                    e.HasMorePages = ++page < pageCount;
                };
                // Print raises PrintPage for every page before returning, so the image, the stream
                // and the page counter are still in scope.
                document.Print();
            }
            return true;
        }

        public static bool PrintPrescription(IWin32Window owner, ObjectContext context, Guid relVisitMedicationUid, bool showPrintDialog)
        {
            RelVisitMedication relVisitMedication = new RelVisitMedicationFactory(context).FindObject(relVisitMedicationUid);
            // An unknown medication uid returns false without any message.
            return relVisitMedication != null && PrintPrescription(owner, relVisitMedication, showPrintDialog);
        }

        public static bool PrintPrescription(IWin32Window owner, RelVisitMedication relVisitMedication, bool showPrintDialog)
        {
            ObjectContext context = relVisitMedication.Context;
            // A visit-less medication gives a null provider and so falls back to the practice
            // format.
            Provider provider = relVisitMedication.Visit?.Provider;
            // For example, a provider whose RxReportRdlUid is Guid.Empty uses the practice
            // settings' uid, while a provider with a non-empty uid uses its own.
            Guid reportRdlUid = provider != null && provider.RxReportRdlUid != Guid.Empty
                ? provider.RxReportRdlUid
                : PracticeSettings.GetPracticeSettings(context).RxReportRdlUid;
            ListReportRdl reportRdl = new ListReportRdlFactory(context).FindObject(reportRdlUid);
            // A missing format record and a missing report both end at the same message below.
            ListReport report = reportRdl != null ? new ListReportFactory(context).FindObject(reportRdl.ReportUid) : null;
            if (report == null)
            {
                MessageBox.Show(owner, "No prescription format is set for the prescriber or the practice.", "Print Prescription", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            NameValueCollection parameters = new NameValueCollection();
            // The prescription report receives a single parameter: this medication's uid as a
            // string.
            parameters.Add("RelVisitMedicationUid", relVisitMedication.RelVisitMedicationUid.ToString());
            return PrintReport(owner, report, parameters, showPrintDialog);
        }
    }
}
