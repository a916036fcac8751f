using System.Xml;

namespace FrameworkBO.WebServices
{
    /// <summary>
    /// The products the customer's licence (the License element of the registration) holds.
    /// </summary>
    public static class LicensedProducts
    {
        /// <summary>
        /// The type (assembly-qualified name) the licence names for the control: the Type of the
        /// licensed asset (Count above 0) named after the control. Null without a licence or such an
        /// asset, so an unlicensed control is never created; required only tells the caller's intent.
        /// </summary>
        public static string GetControlFromLicense(string controlName, XmlElement license, bool required)
        {
            if (license == null || string.IsNullOrEmpty(controlName))
                return null;
            foreach (XmlElement asset in license.SelectNodes("Asset"))
            {
                int count;
                if (asset.GetAttribute("Name") == controlName && int.TryParse(asset.GetAttribute("Count"), out count) && count > 0)
                {
                    string type = asset.GetAttribute("Type");
                    return string.IsNullOrEmpty(type) ? null : type;
                }
            }
            return null;
        }
    }
}
