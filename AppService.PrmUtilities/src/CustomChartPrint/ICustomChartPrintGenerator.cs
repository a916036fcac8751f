/*
 * Contract for turning a stored custom note print definition into PDF bytes for one patient,
 * provider and visit, with error-reporting context passed along.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace AppService.PrmUtilities.CustomChartPrint
{
    public interface ICustomChartPrintGenerator
    {
        byte[] GeneratePdfFromCustomNote(
            IDBContext dbContext,
            Guid customNotePrintId,
            Guid patientId,
            Guid providerId,
            Guid visitId,
            string disclosure,
            string userName,
            string errorReportNoteToSave
            );
    }
}
