/*
 * Contract for handling one event type, returning a single command result.
 */
namespace AppService.Frameworks.DomainModels.Events
{
    using AppService.Frameworks.DomainModels;

    public interface IEntityEventHandler<T> where T : EntityEventBase
    {
        Validation.CommandResult HandleEvent(T entityEvent);
    }
}
