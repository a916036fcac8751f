/*
 * Route strings for the eligibility benefits views: the main index page and a printer-friendly
 * page.
 */
namespace Dralerex.ServiceContracts.EligibilityBenefits
{
    public class Routes
    {
        public static class EligibilityBenfitsView
        {
            public const string ROOT = "EligibilityBenefits/Index";
            public const string PRINTER_FRIENDLY = "EligibilityBenefits/PrinterFriendly";
        }
    }
}
