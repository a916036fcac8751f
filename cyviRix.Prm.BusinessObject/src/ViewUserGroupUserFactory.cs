/*
 * Typed finder for ViewUserGroupUser objects over the Neo view factory, where each object is
 * identified by two Guids. Lookups by key, by Qualifier, by stored procedure or for all rows
 * delegate to the base or the context, and the result is cast to the typed list.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserGroupUserFactory : ObjectFactoryView<ViewUserGroupUser>
	{
		public ViewUserGroupUserFactory(ObjectContext context) : base (context)
		{
		}

		/// <summary>
		/// Packs the two Guids into an object array for the composite key, keeping argument order:
		/// arg0 first, then arg1. FindObject below builds its array in the same way.
		/// </summary>
		public ViewUserGroupUser ReplaceObject(System.Guid arg0, System.Guid arg1)
		{
			return base.ReloadObject(new object[] { arg0, arg1 });
		}

		public ViewUserGroupUser FindObject(System.Guid arg0, System.Guid arg1)
		{ 
			return base.FindObject(new object[] { arg0, arg1 });
		}

		#region Find

		public IEntityObjectList<ViewUserGroupUser> Find(Qualifier q)
		{ 
			return base.Find(q);
		}

		public IEntityObjectList<ViewUserGroupUser> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewUserGroupUser> FetchEntityList(string sSPName, params object[] args)
		{ 
			return (IEntityObjectList<ViewUserGroupUser>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewUserGroupUser> FindAllObjects()
		{   
			return (IEntityObjectList<ViewUserGroupUser>)base.FindAllObjects();
		}

		/// <summary>
		/// Reloads through the context rather than the factory base. A non-null result of another
		/// type makes the cast throw InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewUserGroupUser> ReplaceEntityList(string sSPName, params object[] args)
		{   
			return (IEntityObjectList<ViewUserGroupUser>)base.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion Find

	}
}
