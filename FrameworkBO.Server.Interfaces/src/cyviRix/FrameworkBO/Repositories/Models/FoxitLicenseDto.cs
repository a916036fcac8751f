/*
 * Holds a Foxit license's key and serial number with the default tool and view mode settings.
 */
namespace cyviRix.FrameworkBO.Repositories.Models
{
    public class FoxitLicenseDto
    {
        public string DefaultTool { get; set; }
        public string DefaultViewMode { get; set; }
        public string LicenseKey { get; set; }
        public string LicenseSN { get; set; }
    }
}
