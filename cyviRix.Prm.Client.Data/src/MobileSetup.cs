/*
 * Signs the user in to the mobile service, checks the connection and prepares the embedded
 * browser. LoginMobile gets port, SSL flag, URL, token and API key from the security manager,
 * validates them, then stores them with SetMobile. Only after that does MobileClient, which reads
 * those values from the runtime context, reach the right service for InitializeUser.
 * ValidateConnection either sends a test request through a relay or checks the server's SSL
 * certificate, installing a CA certificate once and retrying if needed. SetBrowserFeatureControl
 * writes per-user registry feature values for the running executable.
 */
using Framework.WCFExtensions;

using FrameworkBO.WebServices;

using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using cyviRix.Framework.Util;

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Data
{
    public static class MobileSetup
    {
        /// <summary>
        /// This is built from the URL already stored in the runtime context, so it points at the
        /// right page only after SetMobile has run.
        /// </summary>
        public static string PrmWebIndexUrl
        {
            get
            {
                var baseUrl = PrmApplication.RuntimeContext.MobileUrl;
                var indexUrl = $"{baseUrl}/Html/PrmWeb/index.html";
                return indexUrl;
            }
        }

        public static bool Setup(IWin32Window parent, Guid userUid, bool? isReplicationDatabase = null)
        {
            // A failed login returns here, so the user init call and the registry writes happen
            // only for a validated connection.
            if (!LoginMobile(parent, userUid, isReplicationDatabase))
                return false;
            // The returned task is not awaited, so the post runs on its own and its outcome does
            // not affect what Setup returns.
            InitializeUser();
            SetBrowserFeatureControl();
            return true;
        }

        public static Task<HttpResponseMessage> InitializeUser()
        {
            var client = MobileClient.GetInstance();
            var response = client.PostAsync("v1/users/init", null);
            return response;
        }

        public static bool LoginMobile(IWin32Window parent, Guid userUid, bool? isReplicationDatabase = null)
        {
            // An explicit argument wins; null falls back to the runtime context's replication
            // flag.
            var replicationDatabase = isReplicationDatabase ?? PrmApplication.RuntimeContext.IsReplicationDatabase;

            int serverPort;
            bool serverSSL;
            string mobileUrl;
            string mobileToken;
            string mobileAPIKey;

            try
            {
                Framework.Security.SecurityManagerClient.LogonMobile(
                    ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
                    userUid,
                    Environment.MachineName,
                    ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server.PrmDatabase,
                    replicationDatabase,
                    out serverPort,
                    out serverSSL,
                    out mobileUrl,
                    out mobileToken,
                    out mobileAPIKey);
            }
            catch (Exception ex)
            {
                // Any exception from the logon call is shown to the user and turned into false
                // instead of propagating.
                MessageBox.Show(parent, $"Unable to connect to Dralano Mobile, Mobile functions will be disabled.\r\nError:  {ex.Message}", "PRM LogonMobile");
                return false;
            }

            // The page URL is built from the freshly returned mobileUrl, not from PrmWebIndexUrl,
            // because the runtime context still holds the previous values until SetMobile runs
            // below.
            if (!ValidateConnection(parent, serverPort, serverSSL, $"{mobileUrl}/Html/PrmWeb/index.html"))
                return false;

            PrmApplication.RuntimeContext.SetMobile(serverPort, serverSSL, mobileToken, mobileUrl, mobileAPIKey);
            return true;
        }

        /// <summary>
        /// This overload is for a connection already stored in the runtime context, and it checks
        /// the page from PrmWebIndexUrl.
        /// </summary>
        public static bool ValidateConnection(IWin32Window parent, int port, bool ssl)
        {
            return ValidateConnection(parent, port, ssl, PrmWebIndexUrl);
        }

        private static bool ValidateConnection(IWin32Window parent, int port, bool ssl, string indexUrl)
        {
            bool result;
            // Relay mode ignores port and ssl. It requests the index page directly, sending the
            // session id and the server and database names as headers.
            if (PrmApplication.RuntimeContext.UseRelayServer)
            {
                var uri = new Uri(indexUrl);
                System.Net.WebRequest req = System.Net.WebRequest.Create(uri);
                try
                {
                    req.Headers.Add("CustomSessionId", ExceptionMarshallingMessageInspector.CustomSessionId.ToString());
                    req.Headers.Add("Server", ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server.PrmDatabase.Server);
                    req.Headers.Add("Database", ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server.PrmDatabase.Database);
                    // Success means only that no WebException was thrown; the response is not
                    // read. Other exception types are not caught here.
                    HttpWebResponse result1 = (HttpWebResponse)req.GetResponse();
                    result = true;
                }
                catch (WebException ex)
                {
                    string error = $"Dralano relay connection validation failed for URL {uri}{Environment.NewLine}  Error: {ex.Message}";
                    MessageBox.Show(parent, error, "PRM LoginMobile");
                    Logging.LogMessage(PrmApplication.MyAppLogger, error, null);
                    result = false;
                }
            }
            else
            {
                // A port of 0 is rejected quietly, with no message and no log entry.
                if (port == 0)
                {
                    return false;
                }
                if (!Certificate.ValidateSSL(PrmApplication.MyAppLogger, ssl, ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server.Name, port, ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server.PrmDatabase))
                {
                    string msg = $"Unable to connect to Dralano Mobile, Mobile functions will be disabled.{Environment.NewLine}Error: {Certificate.ValidationError}{Environment.NewLine}";
                    // If validation failed and the CA certificate is missing, it is added and
                    // validation is tried once more. If the CA was already present, the failure is
                    // reported at once.
                    if (Certificate.FindDralanoCA() == false)
                    {
                        Certificate.AddDralanoCA();
                        // If adding the CA did not make it findable, a retry would not help, so
                        // the error is reported.
                        if (Certificate.FindDralanoCA() == false)
                        {
                            MessageBox.Show(parent, msg, "PRM LoginMobile");
                            Logging.LogMessage(PrmApplication.MyAppLogger, msg, null);
                            return false;
                        }
                        if (Certificate.ValidateSSL(PrmApplication.MyAppLogger, ssl, ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server.Name, port, ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server.PrmDatabase))
                        {
                            return true;
                        }
                        // The message still holds the error text captured after the first
                        // validation.
                        MessageBox.Show(parent, msg, "PRM LoginMobile");
                        Logging.LogMessage(PrmApplication.MyAppLogger, msg, null);
                        return false;
                    }

                    MessageBox.Show(parent, msg, "PRM LoginMobile");
                    Logging.LogMessage(PrmApplication.MyAppLogger, msg, null);
                    return false;
                }
                else if (Certificate.ValidationError.Contains("WARNING"))
                {
                    MessageBox.Show(parent, Certificate.ValidationError, "PRM LoginMobile");
                    Logging.LogMessage(PrmApplication.MyAppLogger, Certificate.ValidationError, null);
                }
                return true;
            }
            return result;
        }

        public static void SetBrowserFeatureControl()
        {
            //Skip if dralano is running in debug
            string fileName = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);
            // Returning early here leaves the registry untouched when the host process is
            // devenv.exe, since the values would otherwise be keyed to that executable.
            if (String.Compare(fileName, "devenv.exe", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return;
            }

            // Values are keyed by the executable's file name alone, so they apply to any
            // executable with that name for this user.
            SetBrowserFeatureControlKey("FEATURE_BROWSER_EMULATION", fileName, GetBrowserEmulationMode());
            SetBrowserFeatureControlKey("FEATURE_NINPUT_LEGACYMODE", fileName, 0);
        }
        private static void SetBrowserFeatureControlKey(string feature, string appName, uint value)
        {
            // Writing under both the Wow6432Node path and the plain path covers the 32-bit and
            // 64-bit registry views.
            string[] roots = new[]
            {
                @"Software\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\",
                @"Software\Microsoft\Internet Explorer\Main\FeatureControl\"
            };

            foreach (var root in roots)
            {
                try
                {
                    // CreateSubKey opens or creates the key. A failure for one root is logged, and
                    // the other root is still tried.
                    using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(root + feature, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree))
                    {
                        key?.SetValue(appName, value, Microsoft.Win32.RegistryValueKind.DWord);
                    }
                }
                catch (Exception ex)
                {
                    Logging.LogException($"Exception writing registry value for ControlMobileBrowser: {root}", ex);
                }
            }
        }
        private static uint GetBrowserEmulationMode()
        {
            // This default is kept when the key is missing or the version string has no dot.
            int internetExplorerMajorVersion = 9;

            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues))
            {
                if (key != null)
                {
                    // svcVersion is read first and Version only when it is absent. With neither,
                    // the method throws, and SetBrowserFeatureControl does not catch it.
                    object ieVersion = key.GetValue("svcVersion");
                    if (ieVersion == null)
                    {
                        ieVersion = key.GetValue("Version");
                        if (ieVersion == null)
                            throw new ApplicationException("Microsoft Internet Explorer is required!");
                    }

                    // Only the part before the first dot is parsed, so 11.0.9600 gives 11. If that
                    // part cannot be parsed, TryParse sets the version to 0.
                    string[] versionParts = ieVersion.ToString().Split('.');
                    if (versionParts.Count() > 1)
                    {
                        int.TryParse(versionParts[0], out internetExplorerMajorVersion);
                    }
                }
            }

            // Versions 7 to 10 map to 7000 to 10000, so the default 9 gives 9000. Any other value,
            // including 11 or the 0 from a failed parse, yields 11000.
            uint mode = 11000;
            switch (internetExplorerMajorVersion)
            {
                case 7:
                    mode = 7000;
                    break;
                case 8:
                    mode = 8000;
                    break;
                case 9:
                    mode = 9000;
                    break;
                case 10:
                    mode = 10000;
                    break;
            }
            return mode;
        }
    }
}
