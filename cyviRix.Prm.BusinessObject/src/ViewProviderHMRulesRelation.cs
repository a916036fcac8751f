using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewProviderHMRules.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderHMRulesRelation : ObjectRelationBase<ViewProviderHMRules>
	{
		/// <summary>
		/// Binds this relation to the owning entity and the named relation.
		/// </summary>
		public ViewProviderHMRulesRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// This constructor gives flexibility with relation rules.
		/// </summary>
		public ViewProviderHMRulesRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// Returns a collection of EntityObjects created by this relationship. This collection is not live, but it is read-only.
		/// Read-only is fairly efficient because it does not need a copy of the actual data.
		/// </summary>
		public IEntityObjectList<ViewProviderHMRules> GetReadOnlyList()
		{
			// The list comes from the entity map factory, so it has the list type registered for
			// this view.
			IEntityObjectList<ViewProviderHMRules> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderHMRules>();
			// Rows are copied in before the list is locked, so the snapshot is fixed at the time
			// of the call.
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given property and direction. 
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderHMRules> GetSortedList( string propName, SortDirection dir )
		{
			// Each call builds a new sorted copy and leaves the relation's own order unchanged.
			IEntityObjectList<ViewProviderHMRules> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderHMRules>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given property and direction.
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderHMRules> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			// Sorts on several properties, taken in the order given.
			IEntityObjectList<ViewProviderHMRules> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderHMRules>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given comparer object.
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderHMRules> GetSortedList( IComparer comparer )
		{
			// The comparer must be able to compare ViewProviderHMRules instances.
			IEntityObjectList<ViewProviderHMRules> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderHMRules>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Executes a strongly-typed query on ViewProviderHMRules.
		/// This method is conceptually like Find, but returns type-safe casts as entity objects.
		/// In addition, the returned entity list is not live. Any modifications,
		/// additions, or deletions applied to this list and any entities in this list will have no effect on the database.
		/// </summary>
		public new IEntityObjectList<ViewProviderHMRules> Find( string qualifierFormat, params object[] parameters )
		{
			// The cast gives callers a typed list from the untyped base Find.
			return (IEntityObjectList<ViewProviderHMRules>)base.Find( qualifierFormat, parameters );
		}
	} // end ViewProviderHMRulesRelation
} // end namespace cyviRix.Prm.BusinessObject
