/*
 * Configures StructureMap for the domain layer. A scan of the assembly holding this registry
 * applies default conventions and collects implementations of validator, model metadata, entity
 * event handler, type mapper and document converter interfaces. Explicit For/Use rules then bind
 * generic validators and the facade, service, repository and factory interfaces to concrete
 * classes.
 */
using FluentValidation;
using StructureMap;

using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.DomainLayer.Common.Documents;

namespace AppService.DomainLayer
{
	public class AppServiceDomainLayerRegistry : Registry
	{
		#region Constructors

		public AppServiceDomainLayerRegistry()
		{
			Scan(x =>
			{
				x.AssemblyContainingType<AppServiceDomainLayerRegistry>();
				// Default conventions pair an interface IName with a class Name found in the
				// scanned assembly.
				x.WithDefaultConventions();

				x.AddAllTypesOf(typeof(IValidator<>));

				x.AddAllTypesOf<IModelMetadata>();
				x.AddAllTypesOf(typeof(IModelMetadata<>));
				x.AddAllTypesOf(typeof(IEntityEventHandler<>));

				// Each generic arity of the mapper interface, from two to five type arguments,
				// needs its own call.
				x.AddMutlipleInstancesOf(typeof(ITypeMapper<,>));
				x.AddMutlipleInstancesOf(typeof(ITypeMapper<,,>));
				x.AddMutlipleInstancesOf(typeof(ITypeMapper<,,,>));
				x.AddMutlipleInstancesOf(typeof(ITypeMapper<,,,,>));

				x.AddAllTypesOf<IDocumentConverter>();

				//Excluding entities that inherit from MessageEntity and get Auto-Registered in Messages module
				x.ExcludeType<Messages.RxRefillMessages.Values.RxRefillMedicationItem>();
				x.ExcludeType<Messages.RxRefillMessages.Values.RxRefillMedicationItemV2>();
			});
			// Both lines give an open-generic default for IValidator<>, and StructureMap keeps the
			// later Use as the default, here CommonMessageEntityValidator<>.
			For(typeof(IValidator<>)).Use(typeof(DomainEntityValidator<>));
			For(typeof(IValidator<>)).Use(typeof(Messages.Common.CommonMessageEntityValidator<>));
			For<Medications.Interfaces.CyviRixtionsServicesFacade>().Use<Medications.MedicationsServicesFacade>();
			For<History.Interfaces.CyviRixlDeviceEntityService>().Use<History.Services.MedicalDeviceEntityService>();
			For<History.Interfaces.CyviRixlDeviceEntityRepository>().Use<History.Repositories.MedicalDeviceEntityRepository>();
			// The same repository class also serves the generic IDomainRepository for medical
			// device entities, so either interface resolves to it.
			For<IDomainRepository<History.Entities.MedicalDeviceEntity>>().Use<History.Repositories.MedicalDeviceEntityRepository>();
			For<History.Interfaces.CyviRixlDeviceEntityFactory>().Use<History.Factories.MedicalDeviceEntityFactory>();
		}

		#endregion
	}
}
