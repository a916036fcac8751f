/*
 * Creates Neo ObjectContext instances and ObjectContextCache wrappers, for either a default or a
 * master context; each method takes an optional composition root that may be left null.
 */
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrmObjectContextFactory
    {
        ObjectContext CreateDefaultObjectContext(ICompositionRoot contextContainer = null);
        cyviRix.Framework.NeoWrapper.ObjectContextCache CreateDefaultObjectContextCache(ICompositionRoot contextContainer = null);

        ObjectContext CreateMasterObjectContext(ICompositionRoot contextContainer = null);
        cyviRix.Framework.NeoWrapper.ObjectContextCache CreateMasterObjectContextCache(ICompositionRoot contextContainer = null);
    }
}
