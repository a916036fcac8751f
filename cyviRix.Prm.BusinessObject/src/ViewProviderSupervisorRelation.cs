using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewProviderSupervisor.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderSupervisorRelation : ObjectRelationBase<ViewProviderSupervisor>
	{
		/// <summary>
		/// Binds this relation to the owning entity and the named relation.
		/// </summary>
		public ViewProviderSupervisorRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// This constructor gives flexibility with relation rules.
		/// </summary>
		public ViewProviderSupervisorRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// Returns a collection of EntityObjects created by this relationship. This collection is not live, but it is read-only.
		/// Read-only is fairly efficient because it does not need a copy of the actual data.
		/// </summary>
		public IEntityObjectList<ViewProviderSupervisor> GetReadOnlyList()
		{
			// The list comes from the entity map factory, so it has the list type registered for
			// this view.
			IEntityObjectList<ViewProviderSupervisor> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderSupervisor>();
			// Rows are copied in before the list is made read-only, so it is a fixed snapshot.
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given property and direction. 
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderSupervisor> GetSortedList( string propName, SortDirection dir )
		{
			// Builds a new sorted copy and leaves the relation's own order unchanged.
			IEntityObjectList<ViewProviderSupervisor> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderSupervisor>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given property and direction.
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderSupervisor> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			// Sorts on several properties, taken in the order given.
			IEntityObjectList<ViewProviderSupervisor> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderSupervisor>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given comparer object.
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderSupervisor> GetSortedList( IComparer comparer )
		{
			// The comparer must be able to compare ViewProviderSupervisor instances.
			IEntityObjectList<ViewProviderSupervisor> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderSupervisor>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Executes a strongly-typed query on ViewProviderSupervisor.
		/// This method is conceptually like Find, but returns type-safe casts as entity objects.
		/// In addition, the returned entity list is not live. Any modifications,
		/// additions, or deletions applied to this list and any entities in this list will have no effect on the database.
		/// </summary>
		public new IEntityObjectList<ViewProviderSupervisor> Find( string qualifierFormat, params object[] parameters )
		{
			// The cast turns the untyped base result into a typed list.
			return (IEntityObjectList<ViewProviderSupervisor>)base.Find( qualifierFormat, parameters );
		}
	} // end ViewProviderSupervisorRelation
} // end namespace cyviRix.Prm.BusinessObject
