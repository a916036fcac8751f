using System.Web;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser
{
    public static class MobileBrowserUtil
    {
        /// <summary>
        /// The web app's sign-in route carrying the user's mobile session and the state (with its
        /// options) to open after sign-in.
        /// </summary>
        public static string GenerateMobileStateUrl(string state, string options)
        {
            return $"{MobileSetup.PrmWebIndexUrl}" +
                $"?isPrm=true" +
                $"#/desktoplogin?" +
                $"clientid={PrmApplication.RuntimeContext.CustomerNumber}" +
                $"&deviceid={PrmApplication.RuntimeContext.MobileDeviceId}" +
                $"&username={PrmApplication.RuntimeContext.User.Login}" +
                $"&userid={PrmApplication.RuntimeContext.CurrentUserGuid}" +
                $"&appserver={HttpUtility.UrlEncode($"{PrmApplication.RuntimeContext.MobileUrl}")}" +
                $"&jwt={PrmApplication.RuntimeContext.MobileToken}" +
                $"&redirectState={state}" +
                $"&redirectOpts={HttpUtility.UrlEncode(options)}";
        }
    }
}
