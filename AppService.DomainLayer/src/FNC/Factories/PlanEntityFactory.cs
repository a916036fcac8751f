/*
 * Creates a blank PlanEntity through its parameterless constructor.
 */
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;

namespace AppService.DomainLayer.FNC.Factories
{
	public class PlanEntityFactory : IPlanEntityFactory
	{
		public PlanEntity New()
		{
			return new PlanEntity();
		}
	}
}
