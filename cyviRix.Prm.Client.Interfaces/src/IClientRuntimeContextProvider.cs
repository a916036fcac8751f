/*
 * Exposes the client runtime context as a read-only property.
 */
using cyviRix.Framework.Context;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IClientRuntimeContextProvider
    {
        IClientRuntimeContext ClientRuntimeContext { get; }
    }
}
