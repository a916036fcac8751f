/*
 * Exposes the runtime context held statically on PrmApplication through
 * IClientRuntimeContextProvider, reading it afresh on each property access.
 */
using cyviRix.Framework.Context;
using cyviRix.Prm.Client.Interfaces;


namespace cyviRix.Prm.Client.Data;

public class PrmClientRuntimeContextProvider : IClientRuntimeContextProvider
{
	#region Implementation of IClientRuntimeContextProvider
	public IClientRuntimeContext ClientRuntimeContext => PrmApplication.RuntimeContext;
	#endregion Implementation of IClientRuntimeContextProvider
}
