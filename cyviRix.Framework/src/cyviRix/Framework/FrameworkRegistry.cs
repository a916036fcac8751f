using StructureMap;

namespace cyviRix.Framework
{
    /// <summary>
    /// The registrations of this assembly that the app server's containers include.
    /// </summary>
    public class FrameworkRegistry : Registry
    {
        public FrameworkRegistry()
        {
            // Brings ClientEndpointRegistry's mappings into every container that includes this
            // registry.
            IncludeRegistry<ClientEndpointRegistry>();
            // The batch processing service and the batch process creator resolve to their
            // FrameworkBO classes.
            For<FrameworkBO.Interfaces.IBatchProcessingService>().Use<FrameworkBO.BatchProcessHandlers.BatchProcessService.BatchProcessingService>();
            For<FrameworkBO.Repositories.Interfaces.IBatchProcessCreator>().Use<FrameworkBO.Repositories.BatchProcessCreator>();
            // NCPDP prescribing has separate server and client service interfaces, each mapped to
            // its own class.
            For<FrameworkBO.Services.NCPDP.IPrescribeService>().Use<FrameworkBO.Services.NCPDP.PrescribeService>();
            For<FrameworkBO.Services.NCPDP.IPrescribeClientService>().Use<FrameworkBO.Services.NCPDP.PrescribeClientService>();
            For<FrameworkBO.Services.Connect.Interfaces.IConnectService>().Use<FrameworkBO.Services.Connect.ConnectService>();
            // The email services cover status, tracking, blocking, suppression, unsubscribe groups
            // and provider sync. The SendGrid suppression service is registered apart from the
            // general suppression service, so code asking for either interface gets a different
            // class.
            For<FrameworkBO.Services.Email.Interfaces.IEmailStatusRepository>().Use<FrameworkBO.Services.Email.EmailStatusRepository>();
            For<FrameworkBO.Services.Email.Interfaces.IEmailStatusChangeService>().Use<FrameworkBO.Services.Email.EmailStatusChangeService>();
            For<FrameworkBO.Services.Email.Interfaces.IEmailTrackingAndResponseDetailService>().Use<FrameworkBO.Services.Email.EmailTrackingAndResponseDetailService>();
            For<FrameworkBO.Services.Email.Interfaces.IEmailTrackingRepository>().Use<FrameworkBO.Services.Email.EmailTrackingRepository>();
            For<FrameworkBO.Services.Email.Interfaces.IEmailStatusBlockService>().Use<FrameworkBO.Services.Email.EmailStatusBlockService>();
            For<FrameworkBO.Services.Email.Interfaces.IEmailSuppressionService>().Use<FrameworkBO.Services.Email.EmailSuppressionService>();
            For<FrameworkBO.Services.Email.Interfaces.IEmailUnsubscribeGroupRepository>().Use<FrameworkBO.Services.Email.EmailUnsubscribeGroupRepository>();
            For<FrameworkBO.Services.Email.Interfaces.IEmailProviderService>().Use<FrameworkBO.Services.Email.EmailProviderService>();
            For<FrameworkBO.Services.Email.Interfaces.ISendGridSuppressionService>().Use<FrameworkBO.Services.Email.SendGridSuppressionService>();
            For<FrameworkBO.Services.Email.Interfaces.IEmailProviderSyncService>().Use<FrameworkBO.Services.Email.EmailProviderSyncService>();
            // The three Corepoint factories map to the classes in InterfaceEngine.DralanoVault.
            // Those classes only implement their interfaces and add no members.
            For<FrameworkBO.Interfaces.ICorepointDownloaderFactory>().Use<InterfaceEngine.DralanoVault.CorepointDownloaderFactory>();
            For<FrameworkBO.Interfaces.ICorepointDownloadProcessorFactory>().Use<InterfaceEngine.DralanoVault.CorepointDownloadProcessorFactory>();
            For<FrameworkBO.Interfaces.ICorepointSenderFactory>().Use<InterfaceEngine.DralanoVault.CorepointSenderFactory>();
            // global:: picks the top-level FrameworkBO namespace. The unqualified FrameworkBO
            // above resolves to cyviRix.FrameworkBO first, which is where the Corepoint interfaces
            // live.
            For<global::FrameworkBO.Server.DravaTo.Interfaces.IDravaToIcMessageLogger>().Use<global::FrameworkBO.Server.DravaTo.DravaToIcMessageLogger>();
            For<global::FrameworkBO.Server.DravaTo.Interfaces.IDravaToConfigurationService>().Use<global::FrameworkBO.Server.DravaTo.DravaToConfigurationService>();
            For<global::FrameworkBO.Server.DravaTo.Interfaces.IDravaToWebEndPoint>().Use<global::FrameworkBO.Server.DravaTo.DravaToWebEndPoint>();
            For<global::FrameworkBO.Server.DravaTo.Interfaces.IDravaToMessageAcquisitionService>().Use<global::FrameworkBO.Server.DravaTo.DravaToMessageAcquisitionService>();
            For<global::FrameworkBO.Server.DravaTo.Interfaces.IIcJobChecker>().Use<global::FrameworkBO.Server.DravaTo.IcJobChecker>();
        }
    }
}
