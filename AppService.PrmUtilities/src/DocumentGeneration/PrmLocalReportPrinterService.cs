using System;
using System.Collections.Specialized;
using System.Threading;
using AppService.Core.Services.DocumentGeneration;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;

namespace AppService.PrmUtilities.DocumentGeneration
{
    public class PrmLocalReportPrinterService : IPrmLocalReportPrinterService
    {
        /// <summary>
        /// Renders the report on a separate STA thread and blocks until it ends; returns null when
        /// the export is empty.
        /// </summary>
        public byte[] CreateDocument(
            IReportDefinitionProvider reportDefinitionProvider,
            ReportPrintSettings reportPrintSettings,
            NameValueCollection parameterCollection
        )
        {
            byte[] document = null;
            Exception ex = null;

            //
            // RDLC Local Report tries to set a property on a clipboard which seems to be failing currently.
            // Per https://docs.microsoft.com/en-us/dotnet/api/system.drawing.printing.printdocument.print?view=netframework-4.7.2#System_Drawing_Printing_PrintDocument_Print
            // the setting of the property on the clipboard requires the thread to be an Thread.SetApartmentState(ApartmentState.STA) thread.
            // ASP.NET does its work in a background thread, so we were getting this thread exception.
            // The fix is to Thread.SetApartmentState(ApartmentState.STA), and as a workaround, this function will do its work in
            // a thread set to ApartmentState.STA.
            //
            var printThread = new Thread(() =>
            {
                try
                {
                    using (var printer = new PrmLocalReportPrinter(true))
                    {
                        printer.Initialize(reportDefinitionProvider);

                        // The runtime context is read inside the new thread, so it must be
                        // reachable from that thread.
                        var localServerContext = ServerRuntimeContext.CurrentRuntimeContext;

                        printer.ViewReport(localServerContext, parameterCollection, reportPrintSettings);
                        var resultBytes = printer.ExportReportBytes(localServerContext, parameterCollection);
                        document = resultBytes.Length > 0
                            ? resultBytes
                            : null;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are captured so they can be rethrown on the caller's thread
                    // rather than being lost on the worker.
                    ex = e;
                }
            });
            printThread.SetApartmentState(ApartmentState.STA);
            printThread.Start();
            // Join makes the call synchronous, so document and ex are read only after the worker
            // is done.
            printThread.Join();
            if (ex != null)
            {
                // Rethrowing with throw ex resets the stack trace to this line.
                throw ex;
            }

            return document;
        }

    }
}
