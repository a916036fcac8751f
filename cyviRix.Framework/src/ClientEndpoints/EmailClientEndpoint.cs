/*
 * Exposes email operations to clients, and most methods pass the call straight to one injected
 * email service or repository. A status change request is first processed locally and then copied
 * to the provider as a suppression create or delete, chosen by status and unsubscribe group.
 * Reading every block status picks its source from an enum, and the provider-suppression source
 * first requires the provider to report that it is set up. Reading the provider configuration
 * fills a workflow log and then writes that log as an audit through the shared database context.
 */
using System;
using System.Collections.Generic;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.Repositories.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using Neo.Core;

namespace cyviRix.Framework.ClientEndpoints
{
    public class EmailClientEndpoint : IEmailClientEndpoint
    {
        private readonly IEmailService emailService;

        private readonly IEmailStatusRepository emailStatusRepository;

        private readonly IEmailStatusChangeService emailStatusChangeService;

        private readonly IEmailTrackingAndResponseDetailService emailTrackingAndResponseDetailService;

        private readonly IEmailTrackingRepository emailTrackingRepository;

        private readonly IEmailStatusBlockService emailStatusBlockService;

        /// <summary>
        /// Read only by ReadBlockStatusAll for the SendGridSuppressions source, and only after the
        /// setup check has passed.
        /// </summary>
        private readonly IEmailSuppressionService emailSuppressionService;

        /// <summary>
        /// Serves both the full group list and the lookups by send group that the suppression sync
        /// makes.
        /// </summary>
        private readonly IEmailUnsubscribeGroupRepository emailUnsubscribeGroupRepository;

        /// <summary>
        /// Queried only by Validate, for the provider's setup flag.
        /// </summary>
        private readonly IEmailProviderService emailProviderService;

        /// <summary>
        /// Receives the suppression creates and deletes that copy local status changes to the
        /// provider.
        /// </summary>
        private readonly ISendGridSuppressionService sendGridSuppressionService;

        private readonly IEmailProviderSyncService emailProviderSyncService;

        /// <summary>
        /// Used only to reach the database context that the configuration audit is written to.
        /// </summary>
        private readonly IAppServerDbContext appServerDbContext;

        /// <summary>
        /// Stores each injected dependency as given, with no null checks, so a null one fails only
        /// when a method that uses it runs.
        /// </summary>
        public EmailClientEndpoint(IEmailService emailService, 
            IEmailStatusRepository emailStatusRepository, 
            IEmailStatusChangeService emailStatusChangeService, 
            IEmailTrackingAndResponseDetailService emailTrackingAndResponseDetailService, 
            IEmailTrackingRepository emailTrackingRepository, 
            IEmailStatusBlockService emailStatusBlockService, 
            IEmailSuppressionService emailSuppressionService, 
            IEmailUnsubscribeGroupRepository emailUnsubscribeGroupRepository, 
            IEmailProviderService emailProviderService, 
            ISendGridSuppressionService sendGridSuppressionService,
            IEmailProviderSyncService emailProviderSyncService, 
            IAppServerDbContext appServerDbContext)
        {
            this.emailService = emailService;
            this.emailStatusRepository = emailStatusRepository;
            this.emailStatusChangeService = emailStatusChangeService;
            this.emailTrackingAndResponseDetailService = emailTrackingAndResponseDetailService;
            this.emailTrackingRepository = emailTrackingRepository;
            this.emailStatusBlockService = emailStatusBlockService;
            this.emailSuppressionService = emailSuppressionService;
            this.emailUnsubscribeGroupRepository = emailUnsubscribeGroupRepository;
            this.emailProviderService = emailProviderService;
            this.sendGridSuppressionService = sendGridSuppressionService;
            this.emailProviderSyncService = emailProviderSyncService;
            this.appServerDbContext = appServerDbContext;
        }

        public bool ResetIsBlocked()
        {
            return emailService.ResetIsBlocked();
        }

        public EmailSendResponse SendTestEmailOnly(Email email, NotificationEventCallbackDefinition notificationEventCallbackDefinition)
        {
            return this.emailService.Send(email, notificationEventCallbackDefinition);
        }

        public IEnumerable<EmailStatusDto> ReadEmailStatusList(string emailAddressFilter)
        {
            return this.emailStatusRepository.ReadEmailStatusList(emailAddressFilter);
        }

        /// <summary>
        /// Never returns false: it returns true or lets an exception from either step propagate.
        /// Processing runs before the provider sync, so if Process throws, no suppression is
        /// created or deleted.
        /// </summary>
        public bool ProcessEmailStatusChangeRequest(EmailStatusChangeRequest emailStatusChangeRequest, Guid modifiedByUid)
        {
            this.emailStatusChangeService.Process(emailStatusChangeRequest, modifiedByUid);

            this.SyncSuppressionsToEmailProvider(emailStatusChangeRequest);
            
            return true;
        }

        public EmailTrackingAndResponseDetail ReadEmailTrackingAndResponseDetail(Guid emailTrackingUid)
        {
            return this.emailTrackingAndResponseDetailService.Read(emailTrackingUid);
        }
        
        public EmailTrackingDto ReadEmailTrackingLastRecord(string emailAddress)
        {
            return this.emailTrackingRepository.ReadEmailTrackingLastRecord(emailAddress);
        }

        /// <summary>
        /// Passes the address straight to the block service's ReadBlockStatus, with no setup check
        /// here.
        /// </summary>
        public EmailBlockStatus GetEmailBlockStatusWithProviderRefresh(string emailAddress)
        {
            return this.emailStatusBlockService.ReadBlockStatus(emailAddress);
        }
        
        public bool GetIsProviderConnectionAvailable()
        {           
            return this.emailService.GetIsProviderConnectionAvailable();
        }
        
        public EmailProviderConfiguration GetEmailProviderConfiguration()
        {
            WorkflowLog log = WorkflowLog.Create("EmailClientEndpoint.GetEmailProviderConfiguration", 2);
            // The same log object goes to the service and into the audit args, so anything the
            // service records in it ends up in the audit written below.
            var result = this.emailService.GetEmailProviderConfiguration(log);
            var workflowAuditWriteArgs = new WorkflowAuditWriteArgs()
                    {
                        WorkflowDescription = "GetEmailProviderConfiguration",
                        WorkflowLog = log,
                        SupressRelAuditSuperbill = true
                    };
            
            // Written only after the service call returns, so an exception from the service skips
            // the audit. SupressRelAuditSuperbill is set for this entry.
            AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(this.appServerDbContext.DBContext, workflowAuditWriteArgs);
            return result;
        }

        public Dictionary<string, EmailBlockStatus> ReadBlockStatusAll(BlockStatusSourceEnum source)
        {
            // Only this source is gated by the setup check.
            if (source == BlockStatusSourceEnum.SendGridSuppressions)
            {
                // Throws EmailServiceNotSetupException when the provider reports it is not set up,
                // so the suppression read below never runs in that case.
                this.Validate(true);
                return this.emailSuppressionService.ReadBlockStatusAll();
            }
            else
            {
                // Every source other than SendGridSuppressions lands here, with no setup check.
                return this.emailStatusBlockService.ReadBlockStatusAll();
            } 
        }
        
        public bool SyncSendGridProvider(Dictionary<string, EmailBlockStatus> providerBlocksOverride)
        {        
            // The override dictionary is passed through untouched. The method returns true
            // whenever the sync call returns without throwing.
            this.emailProviderSyncService.SyncSendGridProvider(providerBlocksOverride);
            return true;
        }

        public bool Activate(Guid integrationPartnerUid,  bool testMode)
        {
            return this.emailService.Activate(integrationPartnerUid, testMode);
        }
        public bool Deactivate(Guid integrationPartnerUid, bool testMode)
        {
            return false;
        }

        public Dictionary<NotificationSendGroup, EmailUnsubscribeGroupDto> UnsubscribeGroups()
        {
            return this.emailUnsubscribeGroupRepository.ReadList();
        }
        
        /// <summary>
        /// Both groups are read up front for every request, even when the status matches none of
        /// the four cases and nothing is sent. Office statuses always use the Office group,
        /// whatever send group the request names, while marketing statuses use the request's own
        /// group. For example, a request with DoNotReceiveMarketingMessages and send group G
        /// creates a suppression of its address in G's unsubscribe group. The same request with
        /// DoNotReceiveOfficeMessages would instead create it in the Office group.
        /// </summary>
        private void SyncSuppressionsToEmailProvider(EmailStatusChangeRequest emailStatusChangeRequest)
        {
            var emailUnsubscribeGroupForOffice = this.emailUnsubscribeGroupRepository.ReadByNotificationSendGroup(NotificationSendGroup.Office);
            var emailUnsubscribeGroupForRequest = this.emailUnsubscribeGroupRepository.ReadByNotificationSendGroup(emailStatusChangeRequest.NotificationSendGroup);
            
            switch (emailStatusChangeRequest.Status)
            {
                case EmailStatusEnum.DoNotReceiveOfficeMessages:
                    this.sendGridSuppressionService.Create(emailStatusChangeRequest.EmailAddress, emailUnsubscribeGroupForOffice);
                    break;
                case EmailStatusEnum.ResumeReceiveOfficeMessages:
                    this.sendGridSuppressionService.Delete(emailStatusChangeRequest.EmailAddress, emailUnsubscribeGroupForOffice);
                    break;
                case EmailStatusEnum.DoNotReceiveMarketingMessages:
                    this.sendGridSuppressionService.Create(emailStatusChangeRequest.EmailAddress, emailUnsubscribeGroupForRequest);
                    break;
                case EmailStatusEnum.ResumeReceiveMarketingMessages:
                    this.sendGridSuppressionService.Delete(emailStatusChangeRequest.EmailAddress, emailUnsubscribeGroupForRequest);
                    // Any other status leaves the provider untouched.
                    break;
            }
        }

        /// <summary>
        /// Validate properties to needed to run endpoint operations
        /// </summary>
        /// <param name="throwEmailExceptionWhenFalse">Throw EmailServiceNotSetupException when IsSetup check fails (set this true when called internally by endpoint function)</param>
        /// <returns>IsSetup result evaluation</returns>
        private bool Validate(bool throwEmailExceptionWhenFalse)
        {            
            var isSetup = this.emailProviderService.GetIsSetup();   
            
            // A provider that is set up returns true whatever the flag. With the flag false, a
            // provider that is not set up just yields false.
            if (isSetup == false && throwEmailExceptionWhenFalse)
            {
               throw new EmailServiceNotSetupException("Failed IsSetup Check");                                   
            }
            
            return isSetup;
        }
    }
}
