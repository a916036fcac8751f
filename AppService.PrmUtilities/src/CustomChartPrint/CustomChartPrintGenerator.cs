/*
 * Produces a custom patient chart PDF. It loads the saved custom note print settings, sets the
 * provider, and asks the injected client endpoint to render the chart. The bytes are returned only
 * when they start with the PDF signature. Otherwise the failure is logged and filed as an error
 * report with the caller's note and user name, and a CustomChartPrintGenerationException is
 * thrown.
 */
using System;
using System.Text;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using FrameworkBO.MobileLogging;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.PrmUtilities.CustomChartPrint
{
    public class CustomChartPrintGenerator : ICustomChartPrintGenerator
    {
        private readonly ICustomChartPrintClientEndpoint _serverCustomChartPrintEndpoint;
        private readonly IMobileLog _logger = MobileLogger.Current;

        /// <summary>
        /// Private, so callers must use the public constructor and supply an endpoint.
        /// </summary>
        private CustomChartPrintGenerator() { }

        public CustomChartPrintGenerator(
            ICustomChartPrintClientEndpoint serverCustomChartPrintEndpoint
        )
        {
            _serverCustomChartPrintEndpoint = serverCustomChartPrintEndpoint;
        }

        public Byte[] GeneratePdfFromCustomNote(
            IDBContext dbContext,
            Guid customNotePrintId,
            Guid patientId,
            Guid providerId,
            Guid visitId,
            string disclosure,
            string userName,
            string errorReportNoteToSave
            )
        {
            using (var ctx = dbContext.GetObjectContext("PatientCompleteChartRepository", true, null))
            {
                // The print settings are stored as XML and parsed here, and then the provider id
                // is replaced with the caller's value.
                var printSpec = new ListCustomNotePrintFactory(ctx).FindObject(customNotePrintId).LoadParametersFromXml();
                printSpec.ProviderUid = providerId;

                var pdfData = _serverCustomChartPrintEndpoint.PrintPatientChartFromPortal(printSpec, patientId, visitId, disclosure);

                // Checks for the "%PDF" header bytes. Anything else counts as a failure, including
                // null or an array too short to hold more than the header.
                if (pdfData != null && pdfData.Length > 4 && pdfData[0] == '%' && pdfData[1] == 'P' && pdfData[2] == 'D' && pdfData[3] == 'F')
                {
                    return pdfData;
                }

                var error = new StringBuilder();
                error.AppendFormat("Error generating custom patient chart PDF from custom note.  CustomNotePrintId({0}), PatientId({1}), ProviderId({2}), VisitId({3}), disclosure({4})",
                    customNotePrintId, patientId, providerId, visitId, disclosure);
                if (pdfData != null)
                {
                    // Bytes that are not a PDF are decoded as ASCII, so any text the endpoint sent
                    // back shows up in the log and the report.
                    error.AppendFormat(", Custom Chart({0})", Encoding.ASCII.GetString(pdfData));
                }
                _logger.Error(error.ToString());
                Exception ex = new Exception(error.ToString());
                cyviRix.FrameworkBO.Util.ErrorReport.ReportException(dbContext, ex, null, errorReportNoteToSave, userName, "WebAPI Exception");

                // The thrown message stays generic, and the identifiers and returned content go
                // only to the log and the error report.
                throw new CustomChartPrintGenerationException("Could not generate custom patient chart PDF from custom note.");
            }
        }
    }
}
