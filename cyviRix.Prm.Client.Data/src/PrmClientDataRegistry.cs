/*
 * Maps the client data layer's interfaces to their Prm implementations in a StructureMap registry.
 * IObjectContextCreator and IPrmObjectContextFactory both resolve to PrmObjectContextFactory,
 * while IObjectContextFactory resolves to the SQL variant.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.IMO;
using cyviRix.FrameworkBO.Interfaces.PDFAttachment;
using cyviRix.FrameworkBO.PDFAttachment;
using cyviRix.Prm.Client.Interfaces;
using StructureMap;
using AppService.Core.Security;


namespace cyviRix.Prm.Client.Data;

public class PrmClientDataRegistry : Registry
{
	public PrmClientDataRegistry()
	{
		For<IClientRuntimeContextProvider>().Use<PrmClientRuntimeContextProvider>();
		For<ICurrentUserSecurityService>().Use<PrmCurrentUserSecurityService>();
		For<IObjectContextCreator>().Use<PrmObjectContextFactory>();
		For<IObjectContextFactory>().Use<PrmSqlObjectContextFactory>();
		For<IPrmObjectContextFactory>().Use<PrmObjectContextFactory>();
		For<IPrmSettingRepository>().Use<PrmSettingRepository>();

		// As a singleton, every PrmFoxitServiceFactory receives the same instance, so all of its
		// Initialize calls act on one shared object.
		ForConcreteType<FoxitSingletonWithLogging>().Configure.Singleton();
		For<IPdfUtilFactory>().Use<PrmFoxitServiceFactory>();

		For<ICommonImoService>().Use<PrmCommonImoService>();
	}
}
