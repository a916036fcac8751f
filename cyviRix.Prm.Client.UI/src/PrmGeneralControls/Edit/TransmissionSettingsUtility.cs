/*
 * Builds plain-text summaries of transmission settings, one line per setting that has a value,
 * with the setting name left-aligned in a 35-character column. The clearinghouse summaries read
 * fixed lists of plug-in setting names through TransmissionPlugInSettings.RetrieveValue. The
 * Corepoint summaries put web-service credentials first, then a shared block that mixes properties
 * of the configuration with plug-in settings of its clearinghouse. All of these go through the
 * AppendValue overloads, which drop blank values. A separate helper strips text boxes from a group
 * box.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.UI.BaseControls;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    static class TransmissionSettingsUtility
    {
        public static string GenerateClearinghouseProductionSettings(this ListClaimClearingHouse claimClearingHouse)
        {
            StringBuilder text = new StringBuilder();
            // Lines appear in this call order; any setting that is missing or blank adds no line,
            // so the result can be empty.
            text.AppendValue(claimClearingHouse, "FTPServer");
            text.AppendValue(claimClearingHouse, "FTPUserName");
            text.AppendValue(claimClearingHouse, "FTPPassword");
            text.AppendValue(claimClearingHouse, "FTPHTTPS");
            text.AppendValue(claimClearingHouse, "FTPUploadPath");
            text.AppendValue(claimClearingHouse, "FTPDownloadPath");
            text.AppendValue(claimClearingHouse, "FTPPort");
            return text.ToString();
        }
        public static string GenerateClearinghouseTestSettings(this ListClaimClearingHouse claimClearingHouse)
        {
            StringBuilder text = new StringBuilder();
            // Mirrors the production list with the "Test"-prefixed names, so the two summaries can
            // differ in which lines appear.
            text.AppendValue(claimClearingHouse, "TestFTPServer");
            text.AppendValue(claimClearingHouse, "TestFTPUserName");
            text.AppendValue(claimClearingHouse, "TestFTPPassword");
            text.AppendValue(claimClearingHouse, "TestFTPHTTPS");
            text.AppendValue(claimClearingHouse, "TestFTPUploadPath");
            text.AppendValue(claimClearingHouse, "TestFTPDownloadPath");
            text.AppendValue(claimClearingHouse, "TestFTPPort");
            return text.ToString();
        }
        public static string GenerateCorepointProductionSettings(this TransmissionConfiguration transmissionConfiguration)
        {
            // A null configuration gives an empty summary instead of a null dereference further
            // down.
            if (transmissionConfiguration == null)
            {
                return string.Empty;
            }

            StringBuilder text = new StringBuilder();
            text.AppendValue(transmissionConfiguration, "ProdWebServiceUsername");
            text.AppendValue(transmissionConfiguration, "ProdWebServicePassword");
            // Concatenating the builder calls its ToString, so the credential lines come before
            // the shared Corepoint block.
            return text + GenerateCorepointText(transmissionConfiguration);
        }
        public static string GenerateCorepointTestSettings(this TransmissionConfiguration transmissionConfiguration)
        {
            if (transmissionConfiguration == null)
            {
                return string.Empty;
            }

            StringBuilder text = new StringBuilder();
            text.AppendValue(transmissionConfiguration, "TestWebServiceUsername");
            text.AppendValue(transmissionConfiguration, "TestWebServicePassword");
            return text + GenerateCorepointText(transmissionConfiguration);
        }
        private static string GenerateCorepointText(this TransmissionConfiguration transmissionConfiguration)
        {
            StringBuilder text = new StringBuilder();
            // These values come from configuration properties, not plug-in settings; the strings
            // given here are only the labels printed.
            text.AppendValue("CorepointClientID", transmissionConfiguration.CorepointClientID);
            text.AppendValue("CorepointMachineID", transmissionConfiguration.CorepointMachineID);
            text.AppendValue("CorepointInboundConnectionID", transmissionConfiguration.CorepointInboundConnectionID);
            text.AppendValue("CorepointOutboundConnectionID", transmissionConfiguration.CorepointOutboundConnectionID);
            text.AppendValue("CorepointUsername", transmissionConfiguration.CorepointUsername);
            text.AppendValue("CorepointPassword", transmissionConfiguration.CorepointPassword);

            // These two are read from the plug-in settings of the configuration's clearinghouse
            // and appear identically in both the production and the test summary.
            text.AppendValue(transmissionConfiguration, "OutboundMailbox");
            text.AppendValue(transmissionConfiguration, "BillingID");

            return text.ToString();
        }
        /// <summary>
        /// Resolves the configuration to its ClaimClearingHouse and reuses the plug-in lookup.
        /// </summary>
        private static void AppendValue(this StringBuilder builder, TransmissionConfiguration transmissionConfiguration, string name)
        {
            builder.AppendValue(transmissionConfiguration.ClaimClearingHouse, name);
        }
        private static void AppendValue(this StringBuilder builder, ListClaimClearingHouse claimClearingHouse, string name)
        {
            // A missing setting comes back as string.Empty and is then skipped by the blank check.
            string value = TransmissionPlugInSettings.RetrieveValue(claimClearingHouse, name);
            builder.AppendValue(name, value);
        }
        private static void AppendValue(this StringBuilder builder, string name, string value)
        {
            // Null, empty or whitespace-only values produce no line at all, not a label with no
            // value.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Example: "FTPPort" (7 characters) gets 28 trailing spaces before the value "21".
                // A name of 35 or more characters is not cut, so its value directly follows it.
                builder.AppendLine(name.PadRight(35) + value);
            }
        }

        public static void RemoveTextBox(this PrmGroupBox group)
        {
            // ToList takes a copy first, because removing items from Controls while enumerating it
            // directly would change the collection mid-loop. Only PrmTextBox controls directly in
            // this group are removed.
            foreach (var t in group.Controls.OfType<PrmTextBox>().ToList())
            {
                group.Controls.Remove(t);
            }
        }
    }
}
