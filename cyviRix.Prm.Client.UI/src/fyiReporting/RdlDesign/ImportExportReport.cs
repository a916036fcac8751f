/*
 * Lets the report designer move one report definition between an XML file and the server. The
 * server does the XML conversion in both directions. ImportReport asks the user for a file with
 * FormImportExport and reads the whole file as text. It then sends that text to the server's
 * Import task and loads the new ReportRdl row and its ListReport row to fill the caller's ref
 * outputs. ExportReport asks for a target file, has the server build the XML for a report uid, and
 * writes that XML to the file. The class keeps no state, so each call stands alone.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO;
using cyviRix.Prm.Client.UI.BaseControls;

namespace fyiReporting.RdlDesign
{
    internal class ImportExportReport
    {
        #region Constructor

        internal ImportExportReport()
        {
        }

        #endregion Constructor


        #region Methods

        /// <summary>
        /// Returns the uid of the imported report RDL, or Guid.Empty when the user cancels, the
        /// server returns no uid, or an ImportExportException is caught. The ref outputs hold real
        /// values only when a non-empty uid came back.
        /// </summary>
        internal Guid ImportReport(IWin32Window owner, ref Guid reportUid, ref String reportName, ref Guid reportRdlUid, ref Guid userDefinedControlGroupUid, ref bool isUserDefinedReport)
        {
            // The outputs are reset before anything else, so a cancelled or failed import leaves
            // the caller with empty ids, an empty name and isUserDefinedReport set to true.
            reportUid = Guid.Empty;
            reportName = String.Empty;
            reportRdlUid = Guid.Empty;
            userDefinedControlGroupUid = Guid.Empty;
            isUserDefinedReport = true;


            //Browse for import
            String fileName = System.String.Empty;
            using (FormImportExport formImport = new FormImportExport())
            {
                // On cancel, the method returns before any file is read. Import passes null where
                // export passes the report name.
                if (formImport.ShowDialog(owner, "Reports", null, true) == DialogResult.Cancel)
                {
                    return Guid.Empty;
                }
                fileName = formImport.FileName;
            }

            //Read file data
            System.String importXmlString = String.Empty;
            // The file is read outside the try block, so an I/O error here reaches the caller and
            // is not shown in the message box.
            using (System.IO.TextReader reader = new System.IO.StreamReader(fileName))
            {
                importXmlString = reader.ReadToEnd();
            }

            try
            {
                // Runs the server-side Import method with the Reports find-table guid and the raw
                // file text. The result is the uid of the stored RDL row, or Guid.Empty if nothing
                // was stored.
                Guid importReportRdlUid = SyncTaskManagerClient.StartSyncTaskWithMethod<Guid>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(ImportExport), "Import", "FindTable", SystemGuid.ListFindTable_Reports, importXmlString);

                //Obtain newly imported record
                if (importReportRdlUid != Guid.Empty)
                {
                    using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        ListReportRdlFactory factoryListReportRdl = new ListReportRdlFactory(objectContext);
                        // The RDL row found by the returned uid supplies the ReportUid that the
                        // second lookup uses to reach the ListReport row.
                        ListReportRdl importListReportRdl = factoryListReportRdl.FindFirst("ReportRdlUid={0}", importReportRdlUid);
                        reportRdlUid = importListReportRdl.ReportRdlUid;
                        reportUid = importListReportRdl.ReportUid;


                        ListReportFactory factoryListReport = new ListReportFactory(objectContext);
                        ListReport importListReport = factoryListReport.FindFirst("ReportUid={0}", reportUid);
                        reportName = importListReport.Name;
                        // UserDefined is stored as a number. Only the value 1 gives true; any
                        // other value gives false.
                        isUserDefinedReport = (importListReport.UserDefined == 1) ? true : false;
                        userDefinedControlGroupUid = importListReport.UserDefinedControlGroupUid;

                    }
                }
                return importReportRdlUid;
            }
            catch (ImportExportException ex)
            {
                // After the message is shown, control falls through to the final return of
                // Guid.Empty.
                MessageBox.Show(owner, ex.Message + ".  Please contact your support services organization.", "Import Exception");
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Returns quietly, without showing any dialog, when the name is null or empty or the uid
        /// is Guid.Empty. Nothing is written in those cases.
        /// </summary>
        internal void ExportReport(IWin32Window owner, String reportName, Guid reportUid)
        {
            if (String.IsNullOrEmpty(reportName))
            {
                return;
            }
            if (reportUid == Guid.Empty)
            {
                return;
            }

            //Prompt for Exported File Name
            String fileName = System.String.Empty;
            using (FormImportExport formExport = new FormImportExport(false, true))
            {
                if (formExport.ShowDialog(owner, "Reports", reportName, false) == DialogResult.Cancel)
                {
                    return;
                }
                fileName = formExport.FileName;
            }

            //Get the XML string export data
            String exportXmlString = SyncTaskManagerClient.StartSyncTaskWithMethod<String>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(ImportExport), "ExportGeneric", "ListReport", reportUid, "FindTable", SystemGuid.ListFindTable_Reports, true);

            //Write the export data to the selected file
            using (System.IO.TextWriter writer = new System.IO.StreamWriter(fileName))
            {
                // The entire XML string is written in one call. StreamWriter opened on a path
                // overwrites an existing file. The using block still disposes the writer after
                // this Close.
                writer.Write(exportXmlString);
                writer.Close();
            }
        }

        #endregion Methods

    }
}
