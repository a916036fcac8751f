/*
 * Builds coupon print parameters from a partner's settings XML: testMode picks the test or
 * production attribute of each pair, and the transaction and program ids are copied through
 * unchanged.
 */
using System.Xml;

namespace cyviRix.FrameworkBO.Util.RxCoupon
{
    /// <summary>
    /// Reads the print parameters of a coupon from the coupon partner's AdditionalOutboundXML, whose settings
    /// element holds the addresses as attributes in production/test pairs (baseUrl/testBaseUrl,
    /// environment/testEnvironment).
    /// </summary>
    public class RxCouponPrintParametersLoader
    {
        /// <summary>
        /// Both partner loaders share one attribute layout, so they return the same result for the
        /// same input.
        /// </summary>
        public RxCouponPrintParameters LoadDALNELIOPrintParameters(string additionalOutboundXml, int transId, int programId, bool testMode)
        {
            return Load(additionalOutboundXml, transId, programId, testMode);
        }

        public RxCouponPrintParameters LoadDocereePrintParameters(string additionalOutboundXml, int transId, int programId, bool testMode)
        {
            return Load(additionalOutboundXml, transId, programId, testMode);
        }

        private static RxCouponPrintParameters Load(string additionalOutboundXml, int transId, int programId, bool testMode)
        {
            var settings = new XmlDocument();
            // Malformed XML throws here instead of yielding empty parameters.
            settings.LoadXml(additionalOutboundXml);
            var root = settings.DocumentElement;
            // With testMode true, testBaseUrl and testEnvironment are read; a missing attribute
            // gives an empty string, not null.
            return new RxCouponPrintParameters
            {
                BaseUrl = root.GetAttribute(testMode ? "testBaseUrl" : "baseUrl"),
                Environment = root.GetAttribute(testMode ? "testEnvironment" : "environment"),
                TransId = transId,
                ProgramId = programId
            };
        }
    }
}
