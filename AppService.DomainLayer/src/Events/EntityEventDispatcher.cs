/*
 * Fans an entity event out to every IEntityEventHandler<T> that the StructureMap container
 * resolves and collects one CommandResult per handler.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using StructureMap;

namespace AppService.DomainLayer.Events
{
	public class EntityEventDispatcher : IEntityEventDispatcher
	{
		private readonly IContainer _container;

		public EntityEventDispatcher(IContainer container)
		{
			_container = container;
		}

		public IEnumerable<CommandResult> DispatchEvent<T>(T entityEvent) where T : EntityEventBase
		{
			var handlers = _container.GetAllInstances<IEntityEventHandler<T>>();

			if (handlers != null)
				return handlers.Select(x => x.HandleEvent(entityEvent)).ToList();

			return new List<CommandResult>();
		}
	}
}
