/*
 * Builds confirmation text for signing a deployment manifest, showing its URL and file path from
 * the settings. It also creates a ProxyDeployService proxy only to read the service URL, then
 * disposes it.
 */
using System.Diagnostics;
using System.Text;

using InstallationManager.ProxyDeployService;

namespace InstallationManager
{
    internal class SignManifestProcessor : CoreProcessing
    {
        public SignManifestProcessor()
        {
        }

        public override string GetConfirmationText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Sign Manifest Process");
            sb.AppendFormat("Deployment Manifest URL\t\t{0}", apps.GetSettingByKey("DeploymentManifestURL"));
            sb.AppendLine("");
            sb.AppendFormat("Deployment Manifest file path\t{0}", apps.GetSettingByKey("DeploymentManifestPath"));
            sb.AppendLine("");

            using (ProxyDeployService.ProxyDeployService deployServer = new ProxyDeployService.ProxyDeployService())
            {
                sb.AppendFormat("Service URL\t{0}", deployServer.Url);
                sb.AppendLine("");
            }

            return sb.ToString();
        }
    }
}
