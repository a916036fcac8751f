/*
 * Typed finder for ViewUserFilters objects over the Neo view factory. Lookups by the single Guid
 * key, by Qualifier, by stored procedure or for all rows each delegate to the base or the context,
 * and the untyped result is cast to the ViewUserFilters list type.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserFiltersFactory : ObjectFactoryView<ViewUserFilters>
	{
		public ViewUserFiltersFactory(ObjectContext context) : base (context)
		{
		}

		public ViewUserFilters ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public ViewUserFilters FindObject(System.Guid arg0)
		{ 
			return base.FindObject(arg0);
		}

		#region Find

		public IEntityObjectList<ViewUserFilters> Find(Qualifier q)
		{ 
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier from the format string and parameters, then follows the same path
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewUserFilters> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewUserFilters> FetchEntityList(string sSPName, params object[] args)
		{ 
			return (IEntityObjectList<ViewUserFilters>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewUserFilters> FindAllObjects()
		{   
			return (IEntityObjectList<ViewUserFilters>)base.FindAllObjects();
		}

		/// <summary>
		/// Reloads through the context rather than the factory base. A non-null result of another
		/// type makes the cast throw InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewUserFilters> ReplaceEntityList(string sSPName, params object[] args)
		{   
			return (IEntityObjectList<ViewUserFilters>)base.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion Find

	}
}
