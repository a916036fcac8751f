/*
 * Shared eRx helpers: a digit-only string check, accumulation of pharmacy directory import errors
 * into one text, and the eRx service logger.
 */
using System;
using System.Xml.Linq;
using cyviRix.Framework.Util;
using log4net;
using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Framework.eRx
{
    public static class eRxUtil
    {
        /// <summary>
        /// An empty string returns true because the loop never runs, and null throws
        /// NullReferenceException. char.IsDigit also accepts non-ASCII Unicode decimal digits.
        /// </summary>
        public static bool IsNumeric(string numberString)
        {
            foreach (var item in numberString)
            {
                if (!char.IsDigit(item))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Appends one error block per call, with a CRLF separating it from any earlier text. Each
        /// block holds the NCPDPID, the element's XML and the overflow exception text, and
        /// errorType is always set to error.
        /// </summary>
        public static void FormatPharmacyDirectoryDownloadErrorMessage(string NCPDPID, XElement element, OverflowException e, ref ProcessingErrorType errorType, ref string errorMsg)
        {
            if (!string.IsNullOrEmpty(errorMsg))
            {
                errorMsg += "\r\n";
            }

            errorMsg += string.Format("Import pharmacy error NCPDPID=\"{0}\"\r\n{1}\r\n{2}", NCPDPID, element.ToString(), e.ToString());
            errorType = ProcessingErrorType.error;
        }

        /// <summary>
        /// Fetched from Logging again on each access.
        /// </summary>
        public static ILog Logger => Logging.GetLogger("eRxService");
    }
}
