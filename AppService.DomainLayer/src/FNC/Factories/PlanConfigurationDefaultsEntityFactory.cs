/*
 * Creates blank PlanConfigurationDefaultsEntity instances through the parameterless constructor,
 * behind an interface that callers depend on.
 */
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;

namespace AppService.DomainLayer.FNC.Factories
{
	public class PlanConfigurationDefaultsEntityFactory : IPlanConfigurationDefaultsEntityFactory
	{
		public PlanConfigurationDefaultsEntity New()
		{
			return new PlanConfigurationDefaultsEntity();
		}
	}
}
