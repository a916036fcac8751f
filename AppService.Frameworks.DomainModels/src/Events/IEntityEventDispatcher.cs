/*
 * Contract for sending an entity event onward and collecting the resulting command results as a
 * sequence.
 */
namespace AppService.Frameworks.DomainModels.Events
{
    using AppService.Frameworks.DomainModels;
    using System.Collections.Generic;

    public interface IEntityEventDispatcher
    {
        IEnumerable<Validation.CommandResult> DispatchEvent<T>(T entityEvent) where T : EntityEventBase;
    }
}
