/*
 * Subclasses InstallationProcessor and sets the inherited CommonDB flag to true when constructed,
 * leaving all other behavior to the base class.
 */
using System.Deployment.Application;
using System.Windows.Forms;
using InstallationManager;
using DatabaseCommon;

namespace InstallationManager
{
    internal class CommonInstallationProcessor:InstallationProcessor
    {
        public CommonInstallationProcessor():base()
        {
            CommonDB = true;
        }
    }
}
