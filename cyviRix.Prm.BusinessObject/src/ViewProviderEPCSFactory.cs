using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides methods to search, retrieve, and create views.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderEPCSFactory : ObjectFactoryView<ViewProviderEPCS>
	{
		/// <summary>
		/// The factory works against the given context, and all lookups and reloads go through it.
		/// </summary>
		public ViewProviderEPCSFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Reloads the entity and returns it strongly typed.
		/// </summary>
		public new ViewProviderEPCS ReplaceObject(System.Guid arg0 )
		{
			// ProviderUid is the only key column, so a single Guid is enough to reload a row.
			return base.ReloadObject(arg0);
		}

		public new ViewProviderEPCS FindObject( System.Guid arg0 )
		{
			// The Guid is boxed so the call goes to the base key lookup that takes object keys.
			return base.FindObject((object)arg0);
		}

		public new IEntityObjectList<ViewProviderEPCS> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Executes a strongly-typed query on ViewProviderEPCS.
		/// This method is conceptually like Find, but returns type-safe casts as entity objects.
		/// In addition, the returned entity list is not live. Any modifications,
		/// additions, or deletions applied to this list and any entities in this list will have no effect on the database.
		/// </summary>
		public IEntityObjectList<ViewProviderEPCS> Find( string qualifierFormat, params object[] parameters )
		{
			// The placeholders in the format string are filled from parameters, so callers pass
			// values in rather than concatenating them into the format.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
			
		/// <summary>
		/// Executes a stored procedure.  Returns EntityList.
		/// </summary>
		public IEntityObjectList<ViewProviderEPCS> FetchEntityList(string sSPName, params object[] args) 
		{
			// Rows come from the named stored procedure, so its result set must match the columns
			// in ViewProviderEPCSMap.
			return (IEntityObjectList<ViewProviderEPCS>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewProviderEPCS> FindAllObjects()
		{
			// Loads every row of the view, and the whole result is held in memory.
			return (IEntityObjectList<ViewProviderEPCS>)base.FindAllObjects();
		}
		public IEntityObjectList<ViewProviderEPCS> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, so the procedure's rows
			// replace the entities already loaded.
			return (IEntityObjectList<ViewProviderEPCS>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
