/*
 * Sends ready outbound eRx messages of one message type to Corepoint as an application-server job
 * built through the dependency-injection job factory. Start takes the database context from the
 * injected provider and returns at 100 percent when no pharmacy clearinghouse is enabled.
 * Otherwise it parses the message type uid, the connection overrides and the job id from the job
 * parameters, then calls SendMessages. SendMessages fetches the ready rows through a stored
 * procedure and hands them to SendMessage, while HandleOutboundMessage_Send is the per-message
 * override that applies the overrides, sends the message and marks it successful.
 */
using System;
using System.Security;
using ApplicationServer.Interfaces;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using Neo.Core;



namespace cyviRix.Framework.eRxWS.JobTask
{
    [JobFactory(typeof(FrameworkBO.Util.DependencyResolver.DependencyInjectionJobFactory))]
    public class eRxWSSenderJob : DralanoVaultSenderJob
    {
        #region Data members

        protected IDBContext _dbContext;
        /// <summary>
        /// When _jobID is greater than zero and no ClientID override was given, the job id is
        /// appended to each message's own ClientID.
        /// </summary>
        protected int _jobID;
        protected Guid _messageTypeUid;
        /// <summary>
        /// The override fields start as empty strings, and an empty value means the message's
        /// stored setting is kept.
        /// </summary>
        protected string _clientIDOverride;
        protected string _machineIDOverride;
        protected string _inboundConnectionIDOverride;
        protected string _usernameOverride;
        protected string _passwordOverride;

        #endregion

        #region Constructor

        public eRxWSSenderJob(IAppServerDbContext dbContextProvider, ICorepointSenderFactory corepointSenderFactory)
            : base(dbContextProvider, corepointSenderFactory)
        {
            _dbContext = null;
            _jobID = 0;
            _messageTypeUid = Guid.Empty;
            _clientIDOverride = string.Empty;
            _machineIDOverride = string.Empty;
            _inboundConnectionIDOverride = string.Empty;
            _usernameOverride = string.Empty;
            _passwordOverride = string.Empty;

        }

        #endregion

        #region AppServerJob

        public override void Start(global::ApplicationServer.Interfaces.Jobs.IJobHost jobHost)
        {
            // Holding the instance lock keeps the parameter fields set here stable while
            // SendMessages and the per-message handler read them.
            lock (this)
            {
                // Clear errors
                _errors = String.Empty;

                // Acquire dbcontext 
                _dbContext = _dbContextProvider.DBContext;

                // When no clearinghouse is enabled the job reports completion and sends nothing;
                // this return also skips the _errors check below.
                if (!Utils.IsPharmacyClearinghouseEnabled(_dbContext, this.GetType().ToString()))
                {
                    jobHost.StatusPercentComplete = 100;
                    jobHost.StatusMessage = "No active Pharmacy Clearinghouse found.";
                    return;
                }

                // The job parameters supply the message type uid, optional ClientID, MachineID,
                // inbound connection, username and password overrides, and the job id used when
                // deriving ClientID.
                Utils.FromJSMethodParam(jobHost.JobParams, out _messageTypeUid,
                    out _clientIDOverride,
                    out _machineIDOverride,
                    out _inboundConnectionIDOverride,
                    out _usernameOverride,
                    out _passwordOverride,
                    out _jobID);


                // Process Outbound eRx Messages
                this.SendMessages(_dbContext);

            }

            // Did any part of the above throw an exception, if so, then bubble it up
            if (!String.IsNullOrEmpty(_errors))
            {
                // Errors collected while sending are raised here, after the lock is released, as a
                // single exception carrying all the collected text.
                throw new Exception(_errors);
            }
        }

        #endregion


        protected override void SendMessages(IDBContext dbContext)
        {
                        
            // The stored procedure receives both the Unprocessed and the Failed status as ints,
            // the current UTC time as @nextSendAttempt, the message type, the job id and
            // _fetchSendLimit, with 1800 as the timeout argument.
            using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                //
                // Obtain the eRx Outbound messages that are ready to be transmitted at this time
                //

                // Parameterize the SP to pass in Unprocessed & Failed statuses, for minimal code change in the future
                var outboundMessageList = oc.FetchEntityListWithTimeout("LoadeRxWSMessageReadyToSend",
                    1800,
                    new object[]
                        {
                            "@unprocessedStatus", (int) TransmissionOutboundBase.Statuss.Unprocessed,
                            "@failedStatus", (int) TransmissionOutboundBase.Statuss.Failed,
                            "@nextSendAttempt", DateTime.UtcNow,
                            "@eRxWSMessageTypeUid", MessageTypeUid,
                            "@jobID",JobID,
                            "@fetchSendLimit", _fetchSendLimit
                        }
            
                    ) as IEntityObjectList<ViewTransmissionOutbound_ReadyToSend>;


                    // SendMessage does the per-message work on this list; eRxWSSenderJob_V20
                    // overrides it.
                    SendMessage(dbContext, outboundMessageList);

            }
        }



        protected override void HandleOutboundMessage_Send(IDBContext dbContext, ObjectContext oc, TransmissionOutbound outboundMsg)
        {
            ViewTransmissionOutbound viewTransmissionOutbound = null;
            CorepointTransmissionSettings transmissionSettings = null;

         

                ViewTransmissionOutboundFactory viewTransmissionOutboundFactory = new ViewTransmissionOutboundFactory(oc);
                // The view row supplies the stored Corepoint connection settings for this message.
                viewTransmissionOutbound = viewTransmissionOutboundFactory.FindFirst("TransmissionOutboundUid = {0}", outboundMsg.TransmissionOutboundUid);

                transmissionSettings = new CorepointTransmissionSettings(viewTransmissionOutbound);

                // Check for ClientID Override
                string clientIDOverride = _clientIDOverride;
                // Example: ClientID ABC with JobID 42 gives ABC_42; with JobID 0 and no override,
                // the stored ClientID is used and none of the overrides below apply.
                if (String.IsNullOrEmpty(clientIDOverride) && JobID > 0)
                {
                    // This is derived for each message from that message's own ClientID.
                    clientIDOverride = String.Format("{0}_{1}", transmissionSettings.ClientID, JobID.ToString());
                }

                if (!String.IsNullOrEmpty(clientIDOverride))
                {
                    transmissionSettings.ClientID = clientIDOverride;

                    // The remaining overrides apply only inside this branch, so a MachineID,
                    // connection, username or password override is ignored unless some ClientID
                    // override is in effect, and each replaces the stored value only when it is
                    // non-empty and different.
                    if (!(String.IsNullOrEmpty(_machineIDOverride)) && !_machineIDOverride.Equals(transmissionSettings.MachineID))
                    {
                        transmissionSettings.MachineID = _machineIDOverride;
                    }

                    if (!(String.IsNullOrEmpty(_inboundConnectionIDOverride)) && !_inboundConnectionIDOverride.Equals(transmissionSettings.InboundConnID))
                    {
                        transmissionSettings.InboundConnID = _inboundConnectionIDOverride;
                    }

                    if (!(String.IsNullOrEmpty(_usernameOverride)) && !_usernameOverride.Equals(transmissionSettings.Username))
                    {
                        transmissionSettings.Username = _usernameOverride;
                    }
                    if (!(String.IsNullOrEmpty(_passwordOverride)) && !_passwordOverride.Equals(transmissionSettings.Password))
                    {
                        transmissionSettings.Password = _passwordOverride;
                    }

                }

                // Send it to Corepoint for Transmission
                FrameworkBO.Util.CorepointUtil.SendCorepointMessage(dbContext,
                                                 outboundMsg.RawMessage,
                                                 outboundMsg.TransmissionType, transmissionSettings);


                // Status becomes Successful only after SendCorepointMessage returns; if it throws,
                // nothing here is changed or saved. The timestamp uses local time, unlike the UTC
                // value passed in SendMessages.
                outboundMsg.Status = TransmissionOutboundBase.Statuss.Successful;
                outboundMsg.LastError = null;
                outboundMsg.SuccessfulTransmissionTimestamp = DateTime.Now;

                // Update everything
                oc.SaveChanges();
 
        }

        // Properties
        protected IDBContext DBContext
        {
            get { return _dbContext; }
        }
        protected Guid MessageTypeUid
        {
            get { return _messageTypeUid; }
        }

        protected int JobID
        {
            get { return _jobID; }
        }

    }


}
