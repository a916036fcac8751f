using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff
{
    /// <summary>
    /// The checks every ePA (Surescripts electronic prior authorization) screen makes: the
    /// customer's licence for ePA, the "ePA Surescripts" add-in being active for the user, and the
    /// provider's Surescripts id; and the Surescripts token and pages of the ePA portal.
    /// </summary>
    public class ePACommon
    {
        /// <summary>
        /// The licence asset (product code) that grants ePA.
        /// </summary>
        public const string EpaProductCode = "ePA";

        /// <summary>
        /// True when the signed-on user's licence holds the ePA product.
        /// </summary>
        public static bool IsValidePALicense()
        {
            return PrmApplication.ApplicationContext.CurrentUser.HasLicense(EpaProductCode);
        }

        /// <summary>
        /// The same check; when it fails the user is told so in a message owned by owner.
        /// </summary>
        public static bool IsValidePALicense(IWin32Window owner)
        {
            bool isValid = IsValidePALicense();
            if (!isValid)
            {
                MessageBox.Show(owner, "You are not licensed to use ePA.", "ePA", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return isValid;
        }

        /// <summary>
        /// The add-in counts as inactive when the user's "medicationepasurescript" setting is
        /// missing or names no add-in.
        /// </summary>
        public static bool Inactive
        {
            get
            {
                XmlElement element = PrmApplication.ApplicationContext.CurrentUser.GetElement("medicationepasurescript", false);
                return element == null || string.IsNullOrEmpty(element.GetAttribute("Name"));
            }
        }

        /// <summary>
        /// The provider's Surescripts provider id (SPI), not tied to a service site.
        /// </summary>
        public static string GetSureScriptsProviderID(Provider provider)
        {
            return provider == null ? null : provider.GetSureScriptsProviderID(null);
        }

        /// <summary>
        /// The portal's work-list address: the Data of the user's "ePA Surescripts" add-in.
        /// </summary>
        public string UrlWorkList
        {
            get
            {
                XmlElement element = PrmApplication.ApplicationContext.CurrentUser.GetElement("medicationepasurescript", false);
                return element == null ? string.Empty : element.GetAttribute("Data");
            }
        }

        /// <summary>
        /// The token of the Surescripts ePA token service for the portal pages.
        /// </summary>
        public EPAAuthTokenMessage GetTokenFromSurescripts(AcceleratorTypes acceleratorType, List<string> spiList,
            string patientID, string subscriberID, string payorID, string providerSPI)
        {
            return SurescriptsEpaService.GetToken(acceleratorType, spiList, patientID, subscriberID, payorID, providerSPI);
        }

        /// <summary>
        /// The page shown in the portal browser in place of the portal, with the error in red.
        /// </summary>
        public string HTMLErrorMsg(string errorMessage)
        {
            StringBuilder bl = new StringBuilder();
            bl.AppendLine("<html><meta http-equiv=\"X-UA-Compatible\" content=\"IE=9\" >");
            bl.AppendLine("<body>");
            bl.AppendLine(@"<font style=""font-size:18px; font-family:Arial; color:red"">" + HttpUtility.HtmlEncode(errorMessage) + "</font>");
            bl.AppendLine("</body>");
            bl.AppendLine("</html>");
            return bl.ToString();
        }
    }
}
