using System;
using System.Diagnostics;
using System.Xml;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff
{
    /// <summary>
    /// The PDR Network drug-information add-in of the current user ("medicationpdrnetwork" in the
    /// user settings, written from ListAddIn by CurrentUser).
    /// </summary>
    public class PDRNetwork
    {
        private const string SearchUrl = "https://www.pdr.net/search-results?q=";

        /// <summary>
        /// True when the user has no PDR add-in or it has no name, the same rule the app server's
        /// PdrService applies.
        /// </summary>
        public static bool Inactive
        {
            get
            {
                XmlElement element = PrmApplication.ApplicationContext.CurrentUser.GetElement("medicationpdrnetwork", false);
                return element == null || string.IsNullOrEmpty(XmlUtil.GetAttributeValue<string>(element, "Name"));
            }
        }

        /// <summary>
        /// Opens PDR's search for the medication name in the default browser.
        /// </summary>
        public void SearchPDRForMedication(string medicationName)
        {
            using (Process browserProcess = new Process())
            {
                browserProcess.StartInfo.ErrorDialog = true;
                browserProcess.StartInfo.FileName = SearchUrl + Uri.EscapeDataString(medicationName);
                browserProcess.Start();
            }
        }
    }
}
