/*
 * Copies one transmission's Corepoint connection values into a single object whose properties
 * callers can change, from either of two sources. The two constructors fill nearly the same
 * properties. Only the configuration supplies TransmissionConfigurationUid, and only the view
 * supplies RequestID. The two vault addresses are static, so they are read from appSettings once,
 * when the type is first used, and are shared by every instance.
 */
using System;
using System.Configuration;
using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Mailbox and service addresses a Corepoint (DralanoVault) transmission runs with, taken from a
    /// transmission configuration or an outbound message's view; callers may override single values.
    /// </summary>
    public class CorepointTransmissionSettings
    {
        // The vault's addresses are settings of this installation (appSettings), not fixed hosts.
        public static readonly string PRODUCTION_DRALANO_VAULT_URL = ConfigurationManager.AppSettings["DralanoVaultURL"] ?? "http://localhost/DralanoVault/PartnerService.asmx";
        /// <summary>
        /// Falls back to the production address when TestDralanoVaultURL is not configured, so both
        /// fields hold the same address unless that setting exists.
        /// </summary>
        public static readonly string DEVELOPMENT_DRALANO_VAULT_URL = ConfigurationManager.AppSettings["TestDralanoVaultURL"] ?? PRODUCTION_DRALANO_VAULT_URL;

        /// <summary>
        /// Set only by the configuration constructor; it stays Guid.Empty when the settings are
        /// built from a view.
        /// </summary>
        public Guid TransmissionConfigurationUid { get; set; }
        public string ClientID { get; set; }
        public string MachineID { get; set; }
        public string InboundConnID { get; set; }
        public string OutboundConnID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string DralanoURL { get; set; }
        public string DralanoSubmissionURL { get; set; }
        public string OverrideDralanoURL { get; set; }
        public string TestMode { get; set; }
        /// <summary>
        /// FtpUsername, FtpPassword and FetchLimit are set by neither constructor, so they stay
        /// null or zero until a caller assigns them.
        /// </summary>
        public string FtpUsername { get; set; }
        public string FtpPassword { get; set; }
        public string TransmissionAQN { get; set; }
        /// <summary>
        /// Set only by the view constructor; it stays null when the settings are built from a
        /// configuration.
        /// </summary>
        public string RequestID { get; set; }
        public int FetchLimit { get; set; }

        public CorepointTransmissionSettings(TransmissionConfiguration tc)
        {
            TransmissionConfigurationUid = tc.TransmissionConfigurationUid;
            ClientID = tc.CorepointClientID;
            MachineID = tc.CorepointMachineID;
            InboundConnID = tc.CorepointInboundConnectionID;
            OutboundConnID = tc.CorepointOutboundConnectionID;
            Username = tc.CorepointUsername;
            Password = tc.CorepointPassword;
            DralanoURL = tc.DralanoVaultURL;
            DralanoSubmissionURL = tc.DralanoVaultSubmissionURL;
            OverrideDralanoURL = tc.OverrideDralanoVaultURL;
            // The boolean is kept as text, "T" for true and "F" for false; the view constructor
            // uses the same mapping.
            TestMode = tc.TestMode ? "T" : "F";
            TransmissionAQN = tc.TransmissionAQN;
        }

        public CorepointTransmissionSettings(ViewTransmissionOutbound view)
        {
            ClientID = view.CorepointClientID;
            MachineID = view.CorepointMachineID;
            InboundConnID = view.CorepointInboundConnectionID;
            OutboundConnID = view.CorepointOutboundConnectionID;
            Username = view.CorepointUsername;
            Password = view.CorepointPassword;
            DralanoURL = view.DralanoVaultURL;
            DralanoSubmissionURL = view.DralanoVaultSubmissionURL;
            OverrideDralanoURL = view.OverrideDralanoVaultURL;
            TestMode = view.TestMode ? "T" : "F";
            TransmissionAQN = view.TransmissionAQN;
            RequestID = view.RequestID;
        }
    }
}
