/*
 * Wires this assembly's types into a StructureMap container. A scan of the assembly holding this
 * registry registers its types by default naming conventions and collects every implementation of
 * several plugin interfaces. Explicit For/Use mappings after the scan cover interfaces whose
 * implementing class name does not follow the convention. IAppServerDbContext is forwarded to the
 * IDBContextProvider registration, so repositories such as InviteToCallRepository get their
 * context from that provider.
 */
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using cyviRix.Framework.ClientEndpoints;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Interfaces.FND.Macros;
using Newtonsoft.Json;
using StructureMap;
using StructureMap.Graph;

namespace AppService.DataAccessLayer
{
    public class AppServiceDataAccessLayerRegistry : Registry
    {
        public AppServiceDataAccessLayerRegistry()
        {
            Scan(x =>
            {
                // Only the assembly containing this registry is scanned, so implementations in
                // other assemblies are not picked up here.
                x.AssemblyContainingType<AppServiceDataAccessLayerRegistry>();
                // Default conventions map an interface IName to a concrete class Name, which is
                // what most repositories and services rely on.
                x.WithDefaultConventions();
                // Every concrete validator is registered, so injecting a closed IValidator<T>
                // resolves the matching class from this assembly.
                x.AddAllTypesOf(typeof (IValidator<>));

                // Model Metadata validators
                x.AddAllTypesOf<IModelMetadata>();
                x.AddAllTypesOf(typeof (IModelMetadata<>));

                // Type mappers
                x.AddMutlipleInstancesOf(typeof(ITypeMapper<,>));
                // Mapper interfaces with two to five type parameters are all registered, so each
                // mapper arity is resolvable.
                x.AddMutlipleInstancesOf(typeof(ITypeMapper<,,>));
                x.AddMutlipleInstancesOf(typeof(ITypeMapper<,,,>));
                x.AddMutlipleInstancesOf(typeof(ITypeMapper<,,,,>));
                x.AddAllTypesOf(typeof(IDiagnosisSummaryMeasurementRepository));

                // Dashboard settings
                x.AddAllTypesOf(typeof(IDesktopControlSettingRepository<ProviderDashboardTileSettingDto>));
                // The closed tile-setting form above and this open generic form are both scanned,
                // so settings repositories of any DTO type are collected.
                x.AddAllTypesOf(typeof(IDesktopControlSettingRepository<>));

                // Registering all macro actions and pre-processors lets consumers receive the full
                // set of implementations as a collection.
                x.AddAllTypesOf<IMacroAction>();
                x.AddAllTypesOf<IMacroPreProcessor>();

                // All JsonConverter subclasses in the assembly are collected so they can be
                // injected together.
                x.AddAllTypesOf<JsonConverter>();

                // Event-driven data: each closed IEDDDataChangeChecker<T> by its checker class.
                x.ConnectImplementationsToTypesClosing(typeof(IEDDDataChangeChecker<>));
            });

            // Requests for IAppServerDbContext are answered by resolving IDBContextProvider and
            // using that instance.
            this.Forward<IDBContextProvider, IAppServerDbContext>();

            // The chart print endpoint is mapped explicitly, so its resolution does not depend on
            // the scan conventions.
            For<ICustomChartPrintClientEndpoint>().Use<CustomChartPrintClientEndpoint>();

            // Classes whose interface names miss the IName -> Name convention.
            For<AppService.Core.Repositories.FND.CyviRixtionRepository>().Use<FND.MedicationRepository>();
            // These later explicit mappings set the default for each interface, since the
            // convention scan finds no class of the matching name.
            For<AppService.Core.Services.History.CyviRixlDeviceService>().Use<History.MedicalDeviceService>();
            For<AppService.Core.Repositories.History.CyviRixlDeviceRepository>().Use<History.MedicalDeviceRepository>();
            For<AppService.Core.Repositories.FENBENIA.IEKOSGuarantorRepository>().Use<FENBENIA.FENBENIAGuarantorRepository>();
            For<AppService.Core.Services.FENBENIA.IEKOSGuarantorService>().Use<FENBENIA.FENBENIAGuarantorService>();
            For<AppService.Core.Repositories.FENBENIA.IEKOSPatientRepository>().Use<FENBENIA.FENBENIAPatientRepository>();
            For<AppService.Core.Services.FENBENIA.IEKOSPatientService>().Use<FENBENIA.FENBENIAPatientService>();
            For<AppService.Core.Repositories.FENBENIA.IEKOSProviderRepository>().Use<FENBENIA.FENBENIAProviderRepository>();
            For<AppService.Core.Services.FENBENIA.IEKOSProviderService>().Use<FENBENIA.FENBENIAProviderService>();
            For<AppService.Core.Repositories.FENBENIA.IEKOSSuperbillRepository>().Use<FENBENIA.FENBENIASuperbillRepository>();
            For<AppService.Core.Services.FENBENIA.IEKOSSuperbillService>().Use<FENBENIA.FENBENIASuperbillService>();
            For<AppService.Core.Repositories.FENBENIA.IEKOSSystemListRepository>().Use<FENBENIA.FENBENIASystemListRepository>();
            For<AppService.Core.Services.FENBENIA.IEKOSSystemListService>().Use<FENBENIA.FENBENIASystemListService>();
            // The data sync repository and service interfaces live in other namespaces but still
            // resolve to the FENBENIA implementations.
            For<AppService.Core.Repositories.GalraNor.IEKOSDataSyncRepository>().Use<FENBENIA.FENBENIADataSyncRepository>();
            For<AppService.Core.Services.General.IEKOSDataSyncService>().Use<FENBENIA.FENBENIADataSyncService>();
        }
    }
}
