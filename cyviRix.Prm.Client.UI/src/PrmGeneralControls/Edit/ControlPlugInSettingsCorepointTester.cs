/*
 * Runs a Corepoint mailbox test when the control loads. First the server builds a test message for
 * the chosen claim clearinghouse, then the server is asked to send it. Each step is reported
 * through WriteTimeMessage with a time prefix. Both server calls go through SyncTaskManagerClient
 * to the server held by the runtime context, naming a CorepointUtil method by string and passing
 * the clearinghouse UID. If either stage fails or throws, the exception text and an abort notice
 * are written and the sequence stops.
 */
using System;
using System.Windows.Forms;

using Neo;
using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPlugInSettingsCorepointTester : PrmDOUserControl
    {
        /// <summary>
        /// With this constructor no clearinghouse is set, so reading its UID throws inside the
        /// first try block and the test aborts with the exception notice.
        /// </summary>
        public ControlPlugInSettingsCorepointTester()
        {
            InitializeComponent();
        }

        private string _cpClientID;
        private string _cpMachineID;
        private string _cpInboundConnID;
        private string _cpOutboundConnID;
        private string _cpOutboundMailbox;
        private string _cpUsername;
        private string _cpPassword;
        /// <summary>
        /// Supplies the UID passed to both server calls. It is read only inside the try blocks, so
        /// a null here is reported as an aborted test rather than thrown out of LoadData.
        /// </summary>
        private ListClaimClearingHouse _claimClearinghouse;

        /// <summary>
        /// Stores the connection settings and clearinghouse as given, without checks.
        /// InitializeComponent runs first so the status box exists before any LoadData call.
        /// </summary>
        public ControlPlugInSettingsCorepointTester(string cpClientID, string cpMachineID,
            string cpInboundConnID, string cpOutboundConnID, string cpOutboundMailbox,
            string cpUsername, string cpPassword, ListClaimClearingHouse claimClearinghouse)
        {
            InitializeComponent();

            _cpClientID = cpClientID;
            _cpMachineID = cpMachineID;
            _cpInboundConnID = cpInboundConnID;
            _cpOutboundConnID = cpOutboundConnID;
            _cpOutboundMailbox = cpOutboundMailbox;
            _cpUsername = cpUsername;
            _cpPassword = cpPassword;
            _claimClearinghouse = claimClearinghouse;
        }
        /// <summary>
        /// Runs the whole test synchronously during load, then clears Modified so that running the
        /// test does not leave the control flagged as changed.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            StartCorepointTests();

            base.Modified = false;
        }


        /// <summary>
        /// Each stage returns early on failure, so the later status lines appear only if creation
        /// returned a non-empty message and the send did not throw.
        /// </summary>
        private void StartCorepointTests()
        {
            string testMessage = "";
            string statusMessage = "Starting test";
            WriteTimeMessage(statusMessage);

            statusMessage = "Preparing test message to send";
            WriteTimeMessage(statusMessage);

            try
            {
                // The server method is named by string, so renaming it breaks this call only at
                // run time, where it lands in the catch below.
                testMessage = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(CorepointUtil), "CreateMailboxTestMessage", _claimClearinghouse.ClaimClearingHouseUid);
                // A null result and an empty result both count as failure, since there would be
                // nothing to send.
                if (String.IsNullOrEmpty(testMessage))
                {
                    statusMessage = "Failed to create test message - aborting test";
                    WriteTimeMessage(statusMessage);
                    return;
                }
            }
            catch(Exception e)
            {
                // The exception text is written before the abort notice, so the cause appears
                // above it.
                WriteTimeMessage(e.Message);
                statusMessage = "Exception while creating test message - aborting test";
                WriteTimeMessage(statusMessage);
                return;
            }

            WriteTimeMessage("Test Message Created:");
            WriteTimeMessage(testMessage);

            try
            {
                statusMessage = "Attempting to send to Corepoint Inbound Mailbox Connection";
                WriteTimeMessage(statusMessage);

                // Sends the created message as a Normal transmission for the same clearinghouse.
                // The returned string is not checked, so only an exception counts as a send
                // failure.
                string sendResult = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(CorepointUtil), "SendCorepointMessage", testMessage, global::ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.Normal, _claimClearinghouse.ClaimClearingHouseUid);
            }
            catch(Exception e)
            {
                WriteTimeMessage(e.Message);
                statusMessage = "Send failed - aborting test";
                WriteTimeMessage(statusMessage);
                return;
            }

            statusMessage = "Send completed";
            WriteTimeMessage(statusMessage);

            statusMessage = "Begin polling Corepoint Outbound Mailbox Connection";
            WriteTimeMessage(statusMessage);

            statusMessage = "Testing completed";
            WriteTimeMessage(statusMessage);
        }

        private string CreateTestMessage(ObjectContext oc, ListClaimClearingHouse claimClearinghouse)
        {
            string ret = "";

            return ret;
        }

        /// <summary>
        /// Prefixes the message with the current local time in long-time format and a tab.
        /// </summary>
        private void WriteTimeMessage(string message)
        {
            string timeMessage = System.DateTime.Now.ToLongTimeString() + "\t" + message;
        }
    }
}
