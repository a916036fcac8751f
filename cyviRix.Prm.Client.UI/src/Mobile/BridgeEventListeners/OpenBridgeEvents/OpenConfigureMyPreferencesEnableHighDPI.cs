/*
 * Handles the configureMyPreferencesEnableHighDPI bridge open event. It first asks the user to
 * confirm a restart, then toggles the in-memory high-DPI flag, writes the new value as an
 * attribute on the root of the stored Database.xml, and exits the application.
 */
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using ChromeBrowser;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureMyPreferencesEnableHighDPI")]
    public class OpenConfigureMyPreferencesEnableHighDPI : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            
            // Answering No returns before anything changes, so both the flag and the stored file
            // stay as they were.
            if (MessageBox.Show(
                    (PrmForm)hostForm
                    , "You must restart the application for this to take effect, do you want to continue"
                    , "High DPI Support"
                    , MessageBoxButtons.YesNo
                    ) == DialogResult.No)
            {
                return;
            }
            // This toggles rather than sets, so each confirmed event reverses the current setting.
            ChromeBrowserUtil.EnableHighDPISupport = !ChromeBrowserUtil.EnableHighDPISupport;
            var doc = CommonStorageLib.OpenXml("Database.xml");
            var xmlElement = doc.GetRootNode();
            xmlElement.SetAttribute ("EnableHighDPISupport", ChromeBrowserUtil.EnableHighDPISupport.ToString());
            CommonStorageLib.SaveXml("Database.xml", doc);
            // Exit comes only after SaveXml, so the new attribute is written before the process
            // ends.
            PrmForm.ExitApplication(
                    hostForm as PrmForm
                    );
            return;
        }

        public override void Dispose()
        {
        }
    }
}
