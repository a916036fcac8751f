/*
 * Typed factory for ViewClaimedSuperbillHistoryExtended view objects bound to an ObjectContext.
 * Each method forwards to the base ObjectFactoryView or to the context, and casts untyped results
 * to the typed entity list. Key lookups pass six values as one object array, so the argument order
 * must match the key order the base expects.
 */
using System;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewClaimedSuperbillHistoryExtendedFactory : ObjectFactoryView<ViewClaimedSuperbillHistoryExtended>
	{
		public ViewClaimedSuperbillHistoryExtendedFactory(ObjectContext context) : base (context)
    	{
    	}

    	/// <summary>
    	/// Packs the six key values into an array in parameter order for ReloadObject. Swapping
    	/// arguments of the same type, such as the four Guids, still compiles but builds a
    	/// different key.
    	/// </summary>
    	public ViewClaimedSuperbillHistoryExtended ReplaceObject (System.Guid arg0, int arg1, System.Guid arg2, System.Guid arg3, System.Guid arg4, long arg5)
		{
			return base.ReloadObject (new object[] {arg0, arg1, arg2, arg3, arg4, arg5});
		}
		
		public ViewClaimedSuperbillHistoryExtended FindObject(System.Guid arg0, int arg1, System.Guid arg2, System.Guid arg3, System.Guid arg4, long arg5)
		{
			return base.FindObject(new object[] {arg0, arg1, arg2, arg3, arg4, arg5});
		}

		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same base query
		/// as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewClaimedSuperbillHistoryExtended>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> FindAllObjects()
		{
			return (IEntityObjectList<ViewClaimedSuperbillHistoryExtended>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this sends the stored procedure through Context rather than the
		/// factory.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbillHistoryExtended> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewClaimedSuperbillHistoryExtended>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
