using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    /// <summary>
    /// Makes the object contexts of the client and the app server (registered in their containers).
    /// </summary>
    public interface IObjectContextFactory
    {
        ObjectContext CreateDefaultObjectContext(IContext context, ICompositionRoot contextContainer);

        ObjectContext CreateDefaultObjectContext(IContext context, string applicationComponent, ICompositionRoot contextContainer);

        ObjectContextCache CreateDefaultObjectContextCache(IContext context, ICompositionRoot contextContainer);

        ObjectContext CreateServerObjectContext(DBContext dbContext, string applicationComponent, string device, CurrentUserDto loggedInUser, ICompositionRoot contextContainer);
    }
}
