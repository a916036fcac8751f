/*
 * Builds Neo ObjectContext instances and ObjectContextCache instances for the client by pairing
 * the current client runtime context with a composition root and handing both to the injected
 * IObjectContextFactory. Each method reads the runtime context from the provider at call time, not
 * at construction, so a context change between calls is picked up. When no container is passed,
 * every method falls back to the composition root given to the constructor. The master variants
 * need the runtime context to be an IPRMServerPairContext and build against its MasterServer
 * instead of the runtime context itself.
 */
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.DisposableWrappers;
using cyviRix.Prm.Client.Interfaces;
using AppService.Core.Services.Users;

namespace cyviRix.Prm.Client.Data
{
  public class PrmObjectContextFactory : IPrmObjectContextFactory, IObjectContextCreator
  {
      private readonly IClientRuntimeContextProvider _clientRuntimeContextProvider;
      private readonly ICompositionRoot _compositionRoot;
      private readonly IObjectContextFactory _objectContextFactory;

      public PrmObjectContextFactory(
      IClientRuntimeContextProvider clientRuntimeContextProvider,
      ICompositionRoot compositionRoot,
      IObjectContextFactory objectContextFactory) {
          _clientRuntimeContextProvider = clientRuntimeContextProvider;
          _compositionRoot = compositionRoot;
          _objectContextFactory = objectContextFactory;
      }

       public ObjectContext CreateDefaultObjectContext(ICompositionRoot contextContainer = null) {
          IClientRuntimeContext runtimeContext = _clientRuntimeContextProvider.ClientRuntimeContext;
          return _objectContextFactory.CreateDefaultObjectContext(runtimeContext, contextContainer ?? _compositionRoot);
       }

       /// <summary>
       /// Unlike CreateDefaultObjectContext, this forwards the caller string to the factory along
       /// with the runtime context and container.
       /// </summary>
       public ObjectContext GetDefaultObjectContext(string caller, ICompositionRoot contextContainer = null) {
          IClientRuntimeContext runtimeContext = _clientRuntimeContextProvider.ClientRuntimeContext;
          return _objectContextFactory.CreateDefaultObjectContext(runtimeContext, caller, contextContainer ?? _compositionRoot);
       }

       /// <summary>
       /// No context is built until the lazy value is first read; it is then created through
       /// GetDefaultObjectContext with the same component tag and container captured here.
       /// </summary>
       public IDisposableLazy<ObjectContext> GetLazyDefaultObjectContext(string applicationComponent, ICompositionRoot contextContainer = null) {
          return DisposableLazy.Create(() =>
              GetDefaultObjectContext(applicationComponent, contextContainer), true);
       }

       public ObjectContextCache CreateDefaultObjectContextCache(ICompositionRoot contextContainer = null) {
          IClientRuntimeContext runtimeContext = _clientRuntimeContextProvider.ClientRuntimeContext;
          return _objectContextFactory.CreateDefaultObjectContextCache(runtimeContext, contextContainer ?? _compositionRoot);
       }

       public ObjectContext CreateMasterObjectContext(ICompositionRoot contextContainer = null) {
          // The explicit cast throws InvalidCastException when the runtime context is not a server
          // pair, so the master methods fit only a paired configuration.
          var pair = (IPRMServerPairContext) _clientRuntimeContextProvider.ClientRuntimeContext;
          return _objectContextFactory.CreateDefaultObjectContext(pair.MasterServer, contextContainer ?? _compositionRoot);
       }

       public ObjectContextCache CreateMasterObjectContextCache(ICompositionRoot contextContainer = null) {
          var pair = (IPRMServerPairContext)_clientRuntimeContextProvider.ClientRuntimeContext;
          return _objectContextFactory.CreateDefaultObjectContextCache(pair.MasterServer, contextContainer ?? _compositionRoot);
       }
  }
}
