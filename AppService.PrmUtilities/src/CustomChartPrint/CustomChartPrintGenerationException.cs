/*
 * Signals that a custom patient chart PDF could not be produced, with the usual empty,
 * message-only and message-plus-inner-exception constructors.
 */
using System;

namespace AppService.PrmUtilities.CustomChartPrint
{
    public class CustomChartPrintGenerationException : Exception
    {
        public CustomChartPrintGenerationException() { }
        public CustomChartPrintGenerationException(string message) : base(message) { }
        public CustomChartPrintGenerationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
