/*
 * Registers a StructureMap default implementation for each client endpoint interface, so the
 * container supplies the matching class whenever one of these interfaces is requested.
 */
using StructureMap;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.Framework.ClientEndpoints;

namespace cyviRix.Framework
{
    public class ClientEndpointRegistry : Registry
    {
        public ClientEndpointRegistry()
        {
            // Each For<>().Use<>() pair names the concrete type StructureMap builds for that
            // interface; no lifecycle is set, so the container's default applies.
            For<INotificationClientEndpoint>().Use<NotificationClientEndpoint>();
            For<IEmailClientEndpoint>().Use<EmailClientEndpoint>();
            For<IConnectClientEndpoint>().Use<ConnectClientEndpoint>();
            For<IEmedixClientEndpoint>().Use<EmedixClientEndpoint>();
            For<IFinancialsClientEndpoint>().Use<FinancialsClientEndpoint>();
            For<IPatientResponsibilityEstimatorEndpoint>().Use<PatientResponsibilityEstimatorEndpoint>();
            For<ISmsClientEndpoint>().Use<SmsClientEndpoint>();
            For<IBatchProcessClientEndpoint>().Use<BatchProcessClientEndpoint>();
            For<ICustomChartPrintClientEndpoint>().Use<CustomChartPrintClientEndpoint>();
            For<IIcAuthenticationClientEndpoint>().Use<IcAuthenticationClientEndpoint>();
            For<IIcPortalMessageClientEndpoint>().Use<IcPortalMessageClientEndpoint>();
            For<IIcDeleteMessageClientEndpoint>().Use<IcDeleteMessageClientEndpoint>();
            For<IIcClientServicesEndpoint>().Use<IcClientServicesEndpoint>();
            For<IIcClientMessageLoggerEndpoint>().Use<IcClientMessageLoggerEndpoint>();
        }
    }
}
