using Neo.Core;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Opens Neo object contexts on the current database.
    /// </summary>
    public interface IObjectContextCreator
    {
        ObjectContext GetDefaultObjectContext(string applicationComponent, ICompositionRoot contextContainer = null);
    }
}
