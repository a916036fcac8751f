/*
 * Business object built from a DataRow and ObjectContext, passed unchanged to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ProviderProcedureModifier : ProviderProcedureModifierBase
	{
		/// <summary>
		/// Protected internal, so only this assembly or subclasses can construct instances.
		/// </summary>
		protected internal ProviderProcedureModifier(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
