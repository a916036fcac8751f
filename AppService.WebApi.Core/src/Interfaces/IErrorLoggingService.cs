/*
 * Contract for building user-facing error text and writing error reports from a message or an
 * exception, with notes and a username.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace AppService.Core.ErrorLogging
{
    public interface IErrorLoggingService
    {
        string GenerateFriendlyErrorMessage(string objectNotAvailableName);

        void WriteErrorReport(IContext ctx, string exceptionMessage, string notesToSave, string username);

        void WriteErrorReport(IContext ctx, Exception ex, string notesToSave, string username);
    }
}
