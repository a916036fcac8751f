/*
 * Typed wrapper over Neo.Framework.ObjectFactoryUDFView for NDD_DoseRangeChecking objects. Each
 * public method forwards to a base-class or context call and returns results already typed as
 * NDD_DoseRangeChecking, so callers do not cast. Arguments pass through unchanged, and the factory
 * adds no checks or state of its own.
 */
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_DoseRangeCheckingFactory : Neo.Framework.ObjectFactoryUDFView<NDD_DoseRangeChecking>
	{
		public NDD_DoseRangeCheckingFactory(Neo.Core.ObjectContext context) : base(context) {}
		public NDD_DoseRangeChecking ReplaceObject(object[] eMapArgs, int arg0)
		{
			// The integer key goes into a one-element array, which travels alongside the caller's
			// eMapArgs.
			return base.ReloadObject(eMapArgs, new object[] { arg0 });
		}
		public NDD_DoseRangeChecking FindObject(int arg0)
		{
			return base.FindObject(arg0);
		}
		public Neo.Core.IEntityObjectList<NDD_DoseRangeChecking> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<NDD_DoseRangeChecking> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<NDD_DoseRangeChecking> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<NDD_DoseRangeChecking> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		public Neo.Core.IEntityObjectList<NDD_DoseRangeChecking> ReplaceEntityList(string sSPName, params object[] args)
		{
			// If the context returns a non-null list of another type, the explicit cast throws
			// InvalidCastException; a null result passes through as null.
			return (IEntityObjectList<NDD_DoseRangeChecking>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
