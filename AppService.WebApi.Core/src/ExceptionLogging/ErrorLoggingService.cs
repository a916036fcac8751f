/*
 * Builds a customer-facing "not available" message from practice settings and forwards error
 * reports to ErrorReport. GenerateFriendlyErrorMessage reads the settings once per call and passes
 * them to GetFormattedAddress for the address block. Both WriteErrorReport overloads end in
 * ErrorReport.ReportException; the string overload first wraps the text in an Exception.
 */
using System;
using System.Text;
using AppService.Core.ErrorLogging;
using AppService.Core.Models.Practice;
using FrameworkBO.Server.Interfaces.Practice;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;

namespace AppService.WebApi.Core.ExceptionLogging
{
    public class ErrorLoggingService : IErrorLoggingService
    {
        private readonly IPracticeSettingsService _practiceSettingsService;

        public ErrorLoggingService(IPracticeSettingsService practiceSettingsService)
        {
            _practiceSettingsService = practiceSettingsService;
        }

        /// <summary>
        /// Produces an apology sentence, a blank line, the address block, a blank line, the phone
        /// sentence, then two more line endings. For "statement" the text starts "Your statement is
        /// currently not available." Settings must carry MainPhone and MainAddress, since both are
        /// dereferenced.
        /// </summary>
        public string GenerateFriendlyErrorMessage(string objectNotAvailableName)
        {
            var practiceSettings = _practiceSettingsService.GetPracticeSettings();

            var emailMessage = new StringBuilder();
            emailMessage.AppendFormat("Your {0} is currently not available.  Please contact our office to request a copy.", objectNotAvailableName);
            emailMessage.AppendLine();
            emailMessage.AppendLine();
            emailMessage.AppendFormat("{0}", GetFormattedAddress(practiceSettings));
            emailMessage.AppendLine();
            emailMessage.AppendLine();
            emailMessage.AppendFormat("Our office phone is {0}.", practiceSettings.MainPhone.PhoneNumber);
            emailMessage.AppendLine();
            emailMessage.AppendLine();

            return emailMessage.ToString();
        }

        public void WriteErrorReport(IContext ctx, string exceptionMessage, string notesToSave, string username)
        {
            // The wrapping Exception is never thrown, so the report carries the message but no
            // stack trace.
            WriteErrorReport(ctx, new Exception(exceptionMessage), notesToSave, username);
        }

        public void WriteErrorReport(IContext ctx, Exception ex, string notesToSave, string username)
        {
            // Every report from this service is tagged with the fixed label "WebAPI Exception".
            ErrorReport.ReportException(ctx, ex, null, notesToSave, username, "WebAPI Exception");
        }

        /// <summary>
        /// Lays out the practice name, Address1, an optional Address2 line, then "City, State  Zip"
        /// with two spaces before the zip.
        /// </summary>
        private string GetFormattedAddress(PracticeSettingsDto practiceSettings)
        {
            var formattedAddress = new StringBuilder();
            formattedAddress.AppendFormat("{0}", practiceSettings.PracticeName);
            formattedAddress.AppendLine();
            formattedAddress.AppendFormat("{0}", practiceSettings.MainAddress.Address1);

            // Address2 gets its own line only when it is non-empty, so a one-line street address
            // leaves no blank line.
            if (!string.IsNullOrEmpty(practiceSettings.MainAddress.Address2))
            {
                formattedAddress.AppendLine();
                formattedAddress.AppendFormat("{0}", practiceSettings.MainAddress.Address2);
            }

            formattedAddress.AppendLine();
            formattedAddress.AppendFormat("{0}, {1}  {2}", practiceSettings.MainAddress.City, practiceSettings.MainAddress.State, practiceSettings.MainAddress.Zip);
            return formattedAddress.ToString();
        }
    }
}
