/*
 * Gives typed access to ViewProviderSupervisor records. Each member hands its work to the
 * ObjectFactoryView base or to the shared ObjectContext, adding at most a cast, so callers get
 * ViewProviderSupervisor and IEntityObjectList<ViewProviderSupervisor> instead of untyped results.
 */
using System;
using Neo.Core;
using System.Data.SqlClient;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewProviderSupervisorFactory : ObjectFactoryView<ViewProviderSupervisor>
	{
		#region Constructor
		public ViewProviderSupervisorFactory(ObjectContext context):base(context)
		{
		}
		#endregion
		
		#region Child accessors	
		#endregion
		
		#region Parent accessors
		#endregion

		#region Child Add/AddRange/Remove/RemoveRange methods
		#endregion
		
		#region SetParent methods
		#endregion

		#region ReplaceObject methods
		/// <summary>
		/// Passes the key straight to the base ReloadObject and returns its result unchanged.
		/// </summary>
		public ViewProviderSupervisor ReplaceObject(Guid arg0)
		{
			return ReloadObject(arg0);
		}
		#endregion
		#region FindObject methods
		public new ViewProviderSupervisor FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		#endregion
		
		#region Find methods
		public new IEntityObjectList<ViewProviderSupervisor> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// The format string and its parameters become a Qualifier first, and the Qualifier
		/// overload runs the query, so both Find overloads take the same path.
		/// </summary>
		public new IEntityObjectList<ViewProviderSupervisor> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		public new IEntityObjectList<ViewProviderSupervisor> FetchEntityList(String sSPName, params Object[] args)
		{
			// The explicit cast throws InvalidCastException if the stored-procedure result is not
			// this typed list.
			return (IEntityObjectList<ViewProviderSupervisor>)this.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewProviderSupervisor> FindAllObjects()
		{
			return (IEntityObjectList<ViewProviderSupervisor>)base.FindAllObjects();
		}
		public new IEntityObjectList<ViewProviderSupervisor> ReplaceEntityList(String sSPName, params Object[] args)
		{
			// Goes through the shared Context rather than this factory, then casts the result to
			// the typed list.
			return (IEntityObjectList<ViewProviderSupervisor>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}
}
