/*
 * Subclasses InstallationProcessor without adding behavior; its constructor only calls the base
 * constructor, so instances act exactly like the base class.
 */
using System.Deployment.Application;
using System.Windows.Forms;
using InstallationManager;
using System.Data.SqlClient;
using DatabaseCommon;

namespace InstallationManager
{
    internal class DemoInstallationProcessor : InstallationProcessor
    {
        public DemoInstallationProcessor()
            : base()
        {
        }
    }
}
