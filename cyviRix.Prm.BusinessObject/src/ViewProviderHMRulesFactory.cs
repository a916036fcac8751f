using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides methods to search, retrieve, and create views.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderHMRulesFactory : ObjectFactoryView<ViewProviderHMRules>
	{
		/// <summary>
		/// All lookups go through the given context.
		/// </summary>
		public ViewProviderHMRulesFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Reloads the entity and returns it strongly typed.
		/// </summary>
		public new ViewProviderHMRules ReplaceObject(System.Guid arg0, System.Guid arg1 )
		{
			// The key is composite, so callers pass both parts in pkcolumns order: HMRuleUid
			// first, then ProviderUid.
			return base.ReloadObject(new object[] { arg0, arg1 });
		}

		public new ViewProviderHMRules FindObject( System.Guid arg0, System.Guid arg1 )
		{
			// The arguments are boxed and must stay in key order; swapping them looks up a
			// different row or none.
			return base.FindObject(new object[] { (object)arg0, (object)arg1 });
		}

		public new IEntityObjectList<ViewProviderHMRules> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Executes a strongly-typed query on ViewProviderHMRules.
		/// This method is conceptually like Find, but returns type-safe casts as entity objects.
		/// In addition, the returned entity list is not live. Any modifications,
		/// additions, or deletions applied to this list and any entities in this list will have no effect on the database.
		/// </summary>
		public IEntityObjectList<ViewProviderHMRules> Find( string qualifierFormat, params object[] parameters )
		{
			// The placeholders are filled from parameters rather than concatenated into the
			// format.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
			
		/// <summary>
		/// Executes a stored procedure.  Returns EntityList.
		/// </summary>
		public IEntityObjectList<ViewProviderHMRules> FetchEntityList(string sSPName, params object[] args) 
		{
			// The stored procedure must return the columns listed in ViewProviderHMRulesMap.
			return (IEntityObjectList<ViewProviderHMRules>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewProviderHMRules> FindAllObjects()
		{
			// Loads every rule row for every provider into memory.
			return (IEntityObjectList<ViewProviderHMRules>)base.FindAllObjects();
		}
		public IEntityObjectList<ViewProviderHMRules> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Replaces the already loaded entities with the procedure's rows.
			return (IEntityObjectList<ViewProviderHMRules>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
